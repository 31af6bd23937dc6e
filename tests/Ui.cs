[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PocketBrainfuck.Tests
{
	using System;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// Drives a form as a user would: its menus, its boxes and the dialogs it opens.
	/// </summary>
	static class Ui
	{
		/// <summary>
		/// Clicks the menu item reached through the given texts, such as "Debug", "Run".
		/// </summary>
		public static void Click(Form form, params string[] path)
		{
			Menu menu = form.Menu;
			foreach (string text in path)
				menu = menu.MenuItems.Cast<MenuItem>().Single(item => item.Text == text);
			((MenuItem)menu).PerformClick();
		}

		/// <summary>
		/// A new main window with the source box holding source.
		/// </summary>
		public static Form1 WithSource(string source)
		{
			Form1 form = new Form1();
			Box(form, "tbSrc").Text = source;
			return form;
		}

		public static TextBox Box(Form form, string name)
		{
			return (TextBox)form.Controls[name];
		}

		public static string Status(Form form)
		{
			return form.Controls["label1"].Text;
		}

		/// <summary>
		/// Clicks the dialog's button that bears the text.
		/// </summary>
		public static void Press(Form dialog, string text)
		{
			dialog.Controls.OfType<Button>().Single(button => button.Text == text).PerformClick();
		}

		/// <summary>
		/// Hands the next modal dialog to answer, from a timer on the UI thread.
		/// </summary>
		public static void Answer(Action<Form> answer)
		{
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (dialog == null)
					return;
				timer.Dispose();
				answer(dialog);
			};
			timer.Start();
		}
	}
}

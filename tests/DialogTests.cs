/*
 * Drives the two debug dialogs. Each helper queues its answer through Ui.Answer before clicking
 * the menu item, because the modal dialog keeps the click from returning until the dialog closes.
 */
namespace PocketBrainfuck.Tests
{
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// Debug > Perform n steps... and Debug > Memory browser.
	/// </summary>
	public class DialogTests
	{
		static Form1 Debugging(string source)
		{
			Form1 form = Ui.WithSource(source);
			Ui.Click(form, "Debug", "Start debugging");
			return form;
		}

		static void PerformSteps(Form1 form, int n)
		{
			Ui.Answer(dialog => { dialog.Controls.OfType<NumericUpDown>().Single().Value = n; Ui.Press(dialog, "OK"); });
			Ui.Click(form, "Debug", "Perform n steps...");
		}

		/// <summary>
		/// The memory browser's lines, with the selected one's index last.
		/// </summary>
		static string[] Browse(Form1 form)
		{
			string[] lines = null;
			Ui.Answer(dialog =>
			{
				ListBox list = dialog.Controls.OfType<ListBox>().Single();
				// The selected index is appended as a string after the item lines, so one array
				// carries both.
				lines = list.Items.Cast<string>().Concat(new[] { list.SelectedIndex.ToString() }).ToArray();
				dialog.Close();
			});
			Ui.Click(form, "Debug", "Memory browser");
			return lines;
		}

		[Fact]
		public void PerformNStepsRunsThatManyAndStopsAtTheEnd()
		{
			Form1 form = Debugging("+++>++");
			PerformSteps(form, 4);
			Assert.Equal("> | Val:0 |Ptr:1", Ui.Status(form));
			// After the four steps "+++>", selection start 4 points at the next "+".
			Assert.Equal(4, Ui.Box(form, "tbSrc").SelectionStart);
			PerformSteps(form, 10);
			Assert.Equal("Program terminated after 5 steps.", Ui.Status(form));
			Assert.Equal("+++>++", Ui.Box(form, "tbSrc").Text);
		}

		[Fact]
		public void MemoryBrowserListsUpToTheHeadOrTheLastNonZeroCell()
		{
			Form1 form = Debugging("+++>++<.");
			PerformSteps(form, 4);
			// The head is at 1 and cell 1 is 0, so the list ends at the head and selects it.
			Assert.Equal(new[] { "0: 3", "1: 0", "1" }, Browse(form));
			Ui.Click(form, "Step");
			Assert.Equal(new[] { "0: 3", "1: 1", "1" }, Browse(form));
			PerformSteps(form, 2);
			Assert.Equal(new[] { "0: 3", "1: 2", "0" }, Browse(form));
		}
	}
}

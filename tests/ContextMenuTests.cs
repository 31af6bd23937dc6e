/*
 * Exercises the Cut, Copy, Paste, Clear and Select All items of the text boxes' context menus on a
 * shown form, since focus needs a visible form. xUnit makes a new instance for each fact, so each
 * one gets its own form, which is disposed afterwards.
 */
namespace PocketBrainfuck.Tests
{
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// The boxes' context menu, on a shown form with the box focused.
	/// </summary>
	public class ContextMenuTests : IDisposable
	{
		Form1 form = new Form1();

		public ContextMenuTests()
		{
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		/// <summary>
		/// Focuses the box, selects part of its text, and clicks the context menu's item.
		/// </summary>
		void Use(string box, int start, int length, string item)
		{
			TextBox tb = Ui.Box(form, box);
			tb.Focus();
			// Lets the focus change be processed before the selection is set.
			Application.DoEvents();
			tb.Select(start, length);
			tb.ContextMenu.MenuItems.Cast<MenuItem>().Single(menuItem => menuItem.Text == item).PerformClick();
		}

		[Fact]
		public void CutAndPasteMoveTheSelection()
		{
			Ui.Box(form, "tbSrc").Text = "abc def";
			Ui.Box(form, "tbOut").Text = "one two";
			Use("tbSrc", 0, 3, "Cut");
			// Cutting "abc" leaves " def", and pasting it over "two" at 4..7 in "one two" gives
			// "one abc".
			Use("tbOut", 4, 3, "Paste");
			Assert.Equal(" def", Ui.Box(form, "tbSrc").Text);
			Assert.Equal("one abc", Ui.Box(form, "tbOut").Text);
		}

		[Fact]
		public void SelectAllAndCopyThenPasteIntoTheInputKeepTheSource()
		{
			Ui.Box(form, "tbSrc").Text = "+[-]";
			Use("tbSrc", 0, 0, "Select All");
			Assert.Equal("+[-]", Ui.Box(form, "tbSrc").SelectedText);
			Use("tbSrc", 0, 4, "Copy");
			Use("tbIn", 0, 0, "Paste");
			Assert.Equal("+[-]", Ui.Box(form, "tbIn").Text);
			Assert.Equal("+[-]", Ui.Box(form, "tbSrc").Text);
		}

		[Fact]
		public void ClearDeletesOnlyASelection()
		{
			Ui.Box(form, "tbOut").Text = "abc";
			Use("tbOut", 1, 1, "Clear");
			Assert.Equal("ac", Ui.Box(form, "tbOut").Text);
			// A zero-length selection at 1 leaves "ac" as it was.
			Use("tbOut", 1, 0, "Clear");
			Assert.Equal("ac", Ui.Box(form, "tbOut").Text);
		}
	}
}

/*
 * Checks the main window through its menus: running, input, optimizing, the EOF option, step
 * debugging, font size, files and help. Dialogs that a menu item opens are answered by Ui.Answer,
 * queued before the click.
 */
namespace PocketBrainfuck.Tests
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// The main window's jobs, through its own menu items.
	/// </summary>
	public class FormTests
	{
		[Fact]
		public void StartShowsTheBoxesAndReady()
		{
			Form1 form = new Form1();
			Assert.Equal(new[] { "source", "input", "output" }, new[] { "tbSrc", "tbIn", "tbOut" }.Select(name => Ui.Box(form, name).Text));
			Assert.Equal("Ready", Ui.Status(form));
		}

		[Fact]
		public void RunPrintsTheOutputAndIgnoresComments()
		{
			// The text before the first command is dropped; 8 times 8 plus 1 gives 65, the code of
			// "A".
			Form1 form = Ui.WithSource("prints A\r\n++++++++[>++++++++<-]>+.");
			Ui.Click(form, "Debug", "Run");
			Assert.Equal("A", Ui.Box(form, "tbOut").Text);
			Assert.Matches(@"^Program finished after \d+ steps\.$", Ui.Status(form));
		}

		[Fact]
		public void RunReadsTheInputOneCharacterAtATime()
		{
			Form1 form = Ui.WithSource(",.,+.");
			Ui.Box(form, "tbIn").Text = "hi";
			Ui.Click(form, "Debug", "Run");
			// The first "," reads "h" and prints it; the second reads "i" and "+" makes it "j";
			// both characters are taken out of the input box.
			Assert.Equal("hj", Ui.Box(form, "tbOut").Text);
			Assert.Equal("", Ui.Box(form, "tbIn").Text);
		}

		[Fact]
		public void OptimizationGivesTheSameOutputInFewerSteps()
		{
			Form1 form = Ui.WithSource("++++++++[>++++++++<-]>+<>-+.");
			Ui.Click(form, "Debug", "Run");
			string optimized = Ui.Box(form, "tbOut").Text + Ui.Status(form);
			Ui.Click(form, "Options", "Optimization");
			Ui.Click(form, "Debug", "Run");
			Assert.Equal("A", Ui.Box(form, "tbOut").Text);
			// The first run takes 114 steps and the run after the click 118, four more, matching
			// the four characters that Code.Optimize removes from the tail "+<>-+"; so
			// optimization is on before the click.
			Assert.Equal("AProgram finished after 114 steps.", optimized);
			Assert.Equal("Program finished after 118 steps.", Ui.Status(form));
		}

		[Fact]
		public void InsertEofChoosesBetweenZeroAndTheKeptValue()
		{
			Form1 form = Ui.WithSource("+++,+.");
			Ui.Box(form, "tbIn").Text = "";
			Ui.Click(form, "Debug", "Run");
			// With the input empty, "," leaves 0 in the cell at first, so "+" prints 1; after the
			// option is clicked the cell keeps its 3 and the output is 4.
			Assert.Equal("\u0001", Ui.Box(form, "tbOut").Text);
			Ui.Click(form, "Options", "Insert EOF at the end");
			Ui.Click(form, "Debug", "Run");
			Assert.Equal("\u0004", Ui.Box(form, "tbOut").Text);
		}

		[Fact]
		public void DebuggingStepsAndStopsAndTerminates()
		{
			Form1 form = Ui.WithSource("+ then ,+");
			TextBox src = Ui.Box(form, "tbSrc");
			Ui.Box(form, "tbIn").Text = "";
			Ui.Click(form, "Debug", "Terminate");
			Assert.Equal("+ then ,+", src.Text);
			Ui.Click(form, "Debug", "Start debugging");
			Assert.Equal("+,+", src.Text);
			Assert.True(src.ReadOnly);
			Assert.Equal(0, src.SelectionStart);
			Ui.Click(form, "Step");
			// The status names the last instruction run, the current cell's value and the head's
			// position, and the selection moves to the next instruction.
			Assert.Equal("+ | Val:1 |Ptr:0", Ui.Status(form));
			Assert.Equal(1, src.SelectionStart);
			Ui.Click(form, "Debug", "Stop debugging");
			Assert.Equal("+ then ,+", src.Text);
			Assert.False(src.ReadOnly);
			Assert.Equal("Program terminated after 1 steps.", Ui.Status(form));

			Ui.Click(form, "Debug", "Start debugging");
			Ui.Click(form, "Step");
			Ui.Click(form, "Step");
			Assert.Equal(", | Val:0 |Ptr:0", Ui.Status(form));
			Ui.Click(form, "Debug", "Terminate");
			Assert.Equal("+ then ,+", src.Text);
			Assert.Equal("Program terminated after 2 steps.", Ui.Status(form));

			src.Text = "no commands";
			// With no commands the first step ends the run at once, after 0 steps, and the text is
			// left as typed.
			Ui.Click(form, "Debug", "Start debugging");
			Ui.Click(form, "Step");
			Assert.Equal("no commands", src.Text);
			Assert.Equal("Program terminated after 0 steps.", Ui.Status(form));
		}

		[Fact]
		public void FontSizeChangesTheBoxesAndPaintingGoesOn()
		{
			Form1 form = new Form1();
			form.Show();
			Ui.Click(form, "Options", "Font size...", "++");
			// Refresh and DoEvents make the boxes paint with the new font before the sizes are
			// checked.
			form.Refresh();
			Application.DoEvents();
			// "++" raises the font from 8 to 9, and two "--" bring it down to 7, one point per
			// click.
			Assert.True(new[] { "tbSrc", "tbIn", "tbOut" }.All(name => Ui.Box(form, name).Font.Size == 9));
			Ui.Click(form, "Options", "Font size...", "--");
			Ui.Click(form, "Options", "Font size...", "--");
			form.Refresh();
			Application.DoEvents();
			Assert.Equal(7, Ui.Box(form, "tbOut").Font.Size);
			form.Close();
		}

		[Fact]
		public void NewEmptiesTheSourceWhenTheUserAgrees()
		{
			Form1 form = Ui.WithSource("+.");
			Ui.Answer(dialog => Ui.Press(dialog, "Yes"));
			Ui.Click(form, "File", "New");
			Assert.Equal("", Ui.Box(form, "tbSrc").Text);
		}

		[Fact]
		public void SaveWritesTheSourceAndOpenReadsItBack()
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bf");
			Form1 form = Ui.WithSource("+[-].");
			// The file name is typed into the dialog's one ComboBox with empty text.
			Ui.Answer(dialog => { dialog.Controls.OfType<ComboBox>().Single(box => box.Text == "").Text = path; Ui.Press(dialog, "Save"); });
			Ui.Click(form, "File", "Save");
			Assert.Equal("+[-].", File.ReadAllText(path));

			Form1 other = new Form1();
			Ui.Answer(dialog => { dialog.Controls.OfType<ComboBox>().Single(box => box.Text == "").Text = path; Ui.Press(dialog, "Open"); });
			Ui.Click(other, "File", "Open");
			Assert.Equal("+[-].", Ui.Box(other, "tbSrc").Text);
			File.Delete(path);
		}

		[Fact]
		public void ExitClosesTheWindowWhenTheUserAgrees()
		{
			Form1 form = Ui.WithSource("+.");
			form.Show();
			Ui.Answer(dialog => Ui.Press(dialog, "Yes"));
			Ui.Click(form, "File", "Exit");
			// A shown form that is closed is disposed, so IsDisposed tells that Exit closed it.
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void HelpShowsItsThreeBoxes()
		{
			Form1 form = new Form1();
			foreach (string item in new[] { "About", "brainfuck commands", "about brainfuck" })
			{
				string caption = null;
				Ui.Answer(dialog => { caption = dialog.Text; Ui.Press(dialog, "OK"); });
				Ui.Click(form, "Help", item);
				Assert.Equal(item, caption);
			}
		}
	}
}

/*
 * A small brainfuck IDE form with a source box, an input box, an output box and a status label.
 * Run turns the source text into a command string with Code.ParseSrc, optionally passes it through
 * Code.Optimize, and creates a fresh Tape. It then either calls Step in a loop until it returns
 * false, or, in debug mode, shows the parsed commands and waits for the Step and "Perform n steps"
 * menus. Step, Run, DoSteps and Stop share src, index, t, count, debugging and oldSrc. Stop nulls
 * t, which ends any stepping. Clipboard commands act on whichever control has focus.
 */
namespace PocketBrainfuck
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using System.IO;

	public class Form1 : System.Windows.Forms.Form
	{
		// dll's to import, and messages that we need
		[DllImport("coredll")]
		private static extern int SendMessage(IntPtr hWnd, uint Msg, bool WParam, string LParam);
  		/// <summary>
  		/// With EM_REPLACESEL, the bool argument says whether the replacement can be undone; the
  		/// callers pass false.
  		/// </summary>
  		private const uint EM_REPLACESEL = 0xc2;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.TextBox tbSrc;
        private System.Windows.Forms.TextBox tbIn;
        private System.Windows.Forms.TextBox tbOut;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.MenuItem menuItem12;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem13;
        private System.Windows.Forms.MenuItem menuItem14;
        private System.Windows.Forms.MenuItem menuItem15;
        private System.Windows.Forms.MenuItem menuItem16;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem18;
        private System.Windows.Forms.MenuItem menuItem19;
        private System.Windows.Forms.MenuItem menuItem17;
        private System.Windows.Forms.MenuItem menuItem20;
        private System.Windows.Forms.MenuItem menuItem21;
        private System.Windows.Forms.MenuItem menuItem22;
        private System.Windows.Forms.MenuItem menuItem25;
        private System.Windows.Forms.MenuItem menuItem23;
        private System.Windows.Forms.MenuItem menuItem24;
        private System.Windows.Forms.MenuItem menuItem26;
        private System.Windows.Forms.MenuItem menuItem27;
        private System.Windows.Forms.MenuItem menuItem28;
        private System.Windows.Forms.MenuItem menuItemOptimize;
        private System.Windows.Forms.MenuItem menuItem30;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem31;
        private System.Windows.Forms.MenuItem menuItem29;
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
          	// Required for Windows Form Designer support

            InitializeComponent();
        }

        // *** Editor Functions - zoom, newFile, openFile, saveFile

		// Makes the font bigger
        private void menuItem11_Click(object sender, System.EventArgs e)
        {
            // One Font object, built from tbIn's current name, size and style, is shared by all
            // three boxes, so they stay the same size; each click adds or removes one point.
            Font tf = new Font(tbIn.Font.Name, tbIn.Font.Size + 1, tbIn.Font.Style);
            tbIn.Font = tf;
            tbOut.Font = tf;

            tbSrc.Font = tf;

        }

        // Makes the font smaller
        private void menuItem12_Click(object sender, System.EventArgs e)
        {
            Font tf = new Font(tbIn.Font.Name, tbIn.Font.Size - 1, tbIn.Font.Style);
            tbIn.Font = tf;
            tbOut.Font = tf;

            tbSrc.Font = tf;


        }

		private void tbSrc_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		// *** IDE code

		// Functions required when debudding or running - Run, IndexOfBackwards, Step

		string src = "";
		/// <summary>
		/// Position in src of the command Step runs next; Run sets it to 0, and the jump cases move
		/// it before the shared advance at the end of Step.
		/// </summary>
		int index = -1;
		/// <summary>
		/// The memory tape for the current run; it is null before the first Run and after Stop.
		/// </summary>
		Tape t = null;


		/// <summary>
		/// Steps one instruction forward. Returns true if there are any more instructions, false if not.
		/// </summary>
		/// <returns></returns>
		private bool Step()
		{
			// t is null until Run, and again after Stop; this is how a stopped program ends any
			// stepping loop. A source without commands leaves src empty, with nothing to run.
			if (t == null || src.Length == 0)
				return false;

			// process the current instruction
			switch(src[index])
			{
				case '+':	// increment the memory cell under the pointer
					t.Increment();
				if (debugging)
					label1.Text = "+ | Val:" + t.Get() + " |Ptr:" + t.head;
					break;
				case '-':	// decrement the memory cell under the pointer
					t.Decrement();
				if (debugging)
					label1.Text = "- | Val:" + t.Get() + " |Ptr:" + t.head;
					break;
				case '>':	// move the pointer to the right
					t.MoveRight();
				if (debugging)
					label1.Text = "> | Val:" + t.Get() + " |Ptr:" + t.head;
					break;
				case '<':	// move the pointer to the left
					t.MoveLeft();
				if (debugging)
					label1.Text = "< | Val:" + t.Get() + " |Ptr:" + t.head;
					break;
				case '.':	// output the character signified by the cell at the pointer
					// The cell's byte value is taken directly as a character code, so a cell
					// holding 65 appends 'A'.
					tbOut.Text += (char)t.Get();
					if (debugging)
						label1.Text = ". | Val:" + t.Get() + " |Ptr:" + t.head;
					break;
				case ',':	// input a character and store it in the cell at the pointer
					// Input is consumed one character at a time from the front of tbIn. Once tbIn
					// is empty, the cell gets 0 when "Insert EOF at the end" is checked; otherwise
					// the cell is left as it was.
					if (tbIn.Text.Length > 0)
					{
						// The cast keeps only the low 8 bits of the character code.
						t.Set((byte)tbIn.Text[0]);
						tbIn.Text = tbIn.Text.Remove(0,1);
					}
					else if (menuItem29.Checked)
						t.Set(0);
					if (debugging)
						label1.Text = ", | Val:" + t.Get() + " |Ptr:" + t.head;
					break;
				case '[':	// if the byte at the pointer is zero, then instead of moving the instruction pointer forward to the next command, jump it forward to the command after the matching ] command.
					if (t.Get() == 0)
					{
						// Scans forward, counting nesting depth, to find the matching ']'.
						// Example: in "[+]." with the cell at 0 and index 0, pos 1 is '+', and pos
						// 2 is ']', which brings depth to 0; index becomes 2, and the advance
						// below moves to '.' at 3.
						int depth = 1;
						int pos = index + 1;
						for (; pos < src.Length; pos++)
						{
							if (src[pos] == '[')
								depth++;
							else if (src[pos] == ']')
								depth--;
							if (depth == 0)
								break;
						}
						// With no matching ']', pos ends at src.Length and index is clamped to the
						// last command, so the advance below fails and Step returns false.
						index = Math.Min(pos, src.Length - 1);
						if (debugging)
							label1.Text = "Loop skipped  | Val:" + t.Get() + " |Ptr:" + t.head;

					}
					else
					{
						if (debugging)
							label1.Text = "In loop | Val:" + t.Get() + " |Ptr:" + t.head;

					}
													
					break;
				case ']':	// if the byte at the pointer is nonzero, then instead of moving the instruction pointer forward to the next command, jump it back to the command after the matching [ command.
					if (t.Get() != 0)
					{
						// Scans backward for the matching '['. index is set one before it so that
						// the shared advance lands on the '[' itself. Example: in "+[-]" at index
						// 3 with a nonzero cell, i=1 matches, index becomes 0, then 1, and the
						// next Step re-tests '['.
						int count = 1;
						for (int i=index-1;i>=0;i--)
						{
							switch(src[i])
							{
								case '[':
									count--;
									break;
								case ']':
									count++;
									break;
							}
							if (count == 0)
							{
								index = i-1;
								break;
							}
						}
						
					}
					if (debugging)
						label1.Text = "] | Val:" + t.Get() + " |Ptr:" + t.head;

					if (index < 0)
						throw new RuntimeException("Mismatching [ and ]");

					break;
				case '=':
					break;
				case '\\':
					break;
			}

			// ok, move the instruction counter forward
			if (index < src.Length-1)
			{
				// count goes up only when the pointer advances. The last command still runs, but
				// Step then returns false.
				index++;
				count++;
				if (debugging)
				{
					// While debugging, tbSrc holds exactly src, so index is also the character
					// position of the next command to highlight.
					tbSrc.SelectionStart = index;
					tbSrc.SelectionLength = 1;
					if (!tbSrc.Focused)
						tbSrc.Focus();

				}
			}
			else
				return false;

			// Lets the form handle pending events while Run loops synchronously, so a Terminate
			// click can null t and end the loop at the next Step.
			Application.DoEvents();
			return true;
		}
		/// <summary>
		/// Number of instruction-pointer advances since the last Run; Run and Stop show it in the
		/// status label.
		/// </summary>
		long count = 0;

		/// <summary>
		/// Runs the entire source code.
		/// </summary>
		private void Run()
		{
			// Every Run starts from a new tape, an empty output box and a zero step count, so
			// nothing carries over from an earlier run.
			count = 0;
			tbOut.Text = "";

			src = Code.ParseSrc(tbSrc.Text);
			if (menuItemOptimize.Checked)
				src = Code.Optimize(src);

			index = 0;
			t = new Tape();

			if (src != null)
			if (src.Length > 0)
			{
				if (!debugging)
				{
					// Saved here too, though Stop writes oldSrc back into tbSrc only while debugging
					// shows the parsed view.
					oldSrc = tbSrc.Text;

					// Runs to completion inside this call; Step returns false at the end of src or
					// after Stop has cleared t.
					while(Step())
						;

					label1.Text = "Program finished after " + count + " steps.";
				}
				else
				{
					label1.Text = "Debugging started";
					// The box becomes read-only and shows the parsed, possibly optimized commands
					// so that selection positions match index; oldSrc keeps the user's text for
					// Stop to restore.
					tbSrc.ReadOnly = true;
					oldSrc = tbSrc.Text;
					tbSrc.Text = src;
					tbSrc.SelectionStart = 0;
					tbSrc.SelectionLength = 1;
				}
			}
		}

		/// <summary>
		/// Exits.
		/// </summary>
		private void menuItem5_Click(object sender, System.EventArgs e)
        {
        	// Closes without asking only when the source box is empty; the question defaults to
        	// No.
        	if (tbSrc.Text == "")
        		Close();
        	else
        		if (MessageBox.Show("Do you really want to exit Pocket Brainfuck IDE?","Question",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
        			Close();
        }

		private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		/// <summary>
		/// Clears the "input" label whenever the field is focused.
		/// </summary>
		private void tbIn_GotFocus(object sender, System.EventArgs e)
		{
			// "input" is the placeholder text set in InitializeComponent; any other text is kept.
			if (tbIn.Text == "input")
				tbIn.Text = "";
		}

		/// <summary>
		/// Creates a new source file.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			if (tbSrc.Text != "")
				if (MessageBox.Show("Do you really want create a new file? Your current text will be lost if unsaved.","Question",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					tbSrc.Text = "";
		}

		/// <summary>
		/// Opens a new source file.
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			// The untouched "source" placeholder counts as empty, so opening a file then needs no
			// confirmation.
			if (tbSrc.Text == "source")
				tbSrc.Text = "";

			DialogResult r;

			if (tbSrc.Text != "")

				r = MessageBox.Show("Do you really want open a file? Your current text will be lost if unsaved.","Question",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
			else
				r = DialogResult.Yes;

			if (r == DialogResult.Yes)
			{
				OpenFileDialog ofd = new OpenFileDialog();
				ofd.Filter = "Brainfuck source |*.bf;*.b";

				if (ofd.ShowDialog() == DialogResult.OK)
				{
					// The whole file replaces the source box text.
					StreamReader sr = new StreamReader(ofd.FileName);				
					tbSrc.Text = sr.ReadToEnd();
					sr.Close();
									
				}
			}
		}

		/// <summary>
		/// Saves the source to a file.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "Brainfuck source |*.bf;*.b";

			if (sfd.ShowDialog() == DialogResult.OK)
			{
				// Writes the source box text to the chosen file, replacing its contents.
				StreamWriter sw = new StreamWriter(sfd.FileName);
				sw.Write(tbSrc.Text);
				sw.Close();
			}
		}

		/// <summary>
		/// Finds the first occurence of a character, searching from the end.
		/// </summary>
		/// <param name="Text"></param>
		/// <param name="charToFind"></param>
		/// <param name="startIndex"></param>
		/// <returns></returns>
		public static int IndexOfBackwards(string Text,char charToFind, int startIndex)
		{
			// The search starts at startIndex - 1, so the character at startIndex itself is never
			// tested. Example: ("a[b[", '[', 3) tests position 2, then position 1, and returns 1.
			// A startIndex equal to Text.Length searches the whole string.
			if (startIndex < 0 || startIndex > Text.Length)
			{
				return -1;
			}

			for(int i=startIndex-1;i>=0;i--)
			{
				if(Text[i] == charToFind)
					return i;
			}
			return -1;
		}


		/// <summary>
		/// Prints some useful info.
		/// </summary>
		private void menuItem7_Click(object sender, System.EventArgs e)
		{

			// Shows the text of the focused control in a message box.
			foreach(Control item in this.Controls)
				if (item.Focused)
					MessageBox.Show(item.Text);

		}

		// *** CONTEXT MENU LOGIC

		/// <summary>
		/// Clears
		/// </summary>
		private void menuItem15_Click(object sender, System.EventArgs e)
		{
			Clear();
		}

		/// <summary>
		/// Selects all
		/// </summary>
		private void menuItem16_Click(object sender, System.EventArgs e)
		{
			// The focused control is cast to TextBox.
			foreach(Control item in this.Controls)
				if (item.Focused)
					((TextBox)item).SelectAll();
		}

		/// <summary>
		/// Copies selection to clipboard.
		/// </summary>
		private void menuItem13_Click(object sender, System.EventArgs e)
		{
			Copy();
		}

		/// <summary>
		/// Delete selection.
		/// </summary>
		private void Clear()
		{
			// Works on the focused control; an empty selection sends nothing.
			foreach(Control item in this.Controls)
				if (item.Focused)
					if (((TextBox)item).SelectedText	!=	"") 
						SendMessage(item.Handle, EM_REPLACESEL, false,	"");
		}

		// Copy selection.
		private void Copy()
		{
			foreach(Control item in this.Controls)
				if (item.Focused)
					if (((TextBox)item).SelectedText != "") 
						Clipboard.SetDataObject(((TextBox)item).SelectedText);

		}

		/// <summary>
		/// Cuts selection.
		/// </summary>
		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			// Copy must run before Clear, because Clear removes the selected text that Copy reads.
			Copy();		
			Clear();

		}

		/// <summary>
		/// Pastes selection.
		/// </summary>
		private void menuItem14_Click(object sender, System.EventArgs e)
		{
			IDataObject idat = Clipboard.GetDataObject();
			if (idat.GetDataPresent(DataFormats.Text))
			{
				foreach(Control item in this.Controls)

					if (item.Focused)						
						SendMessage(item.Handle, EM_REPLACESEL, false, Convert.ToString(idat.GetData(DataFormats.Text)));
			}

		}

		// *** DEBUGGER LOGIC

		/// <summary>
		/// Starts debugging.
		/// </summary>
		private void menuItem18_Click(object sender, System.EventArgs e)
		{
			Debug();
		}

		/// <summary>
		/// Toggles the commands of the debugger.
		/// </summary>
		private void Debug()
		{
			// debugging must be set before Run, so that Run shows the parsed view instead of
			// running to the end. The Step, n-steps and memory browser menus are enabled only for
			// the session.
			debugging = true;
			menuItem17.Enabled = true;

			menuItem21.Enabled = true;
			menuItem22.Enabled = true;

			Run();

		}
		
		/// <summary>
		/// Stops debugging.
		/// </summary>
		private void menuItem19_Click(object sender, System.EventArgs e)
		{
			Stop();
		}

		/// <summary>
		/// Stops debugging.
		/// </summary>
		private void Stop()
		{
			debugging = false;

			// Only debugging shows the parsed view, read-only; otherwise the box holds the user's
			// own text, which stays.
			if (tbSrc.ReadOnly)
			{
				tbSrc.ReadOnly = false;
				tbSrc.Text = oldSrc;
			}

			// Disables the debug-only menus that Debug enabled.
			menuItem17.Enabled = false;

			menuItem21.Enabled = false;
			menuItem22.Enabled = false;

			// With t null, every later Step returns false at once, so both the Run loop and
			// DoSteps stop.
			t = null;

			label1.Text = "Program terminated after " + count + " steps.";

		}

		/// <summary>
		/// Step forward.
		/// </summary>
		private void menuItem17_Click(object sender, System.EventArgs e)
		{
			DoSteps(1);
		}

		/// <summary>
		/// Executes some steps at once.
		/// </summary>
		/// <param name="count"></param>
		public void DoSteps(int count)
		{
			// When Step returns false, Stop is called. Once Stop has nulled t, every remaining
			// pass also gets false and calls Stop again, which leaves the same state.
			for(int i=0;i<count;i++)
			{
				if (!Step())
					Stop();

			}

		}

		/// <summary>
		/// Run [x] steps.
		/// </summary>
		private void menuItem21_Click(object sender, System.EventArgs e)
		{
			// StepForm receives this form and is shown modally.
			StepForm sf = new StepForm(this);
			sf.ShowDialog();

		}

		/// <summary>
		/// Read by Step for the status and selection updates, and by Run to choose between running
		/// to the end and starting a debug session.
		/// </summary>
		bool debugging = false;
		/// <summary>
		/// The user's own source text, saved by Run and written back by Stop when the box shows the
		/// parsed view.
		/// </summary>
		string oldSrc = "";

		/// <summary>
		/// Shows the memory browser.
		/// </summary>
		private void menuItem22_Click(object sender, System.EventArgs e)
		{
			// Gets the current tape; the menu is enabled only between Debug and Stop.
			MemBrowser mb = new MemBrowser(t);
			mb.ShowDialog();
		}


		/// <summary>
		/// Info.
		/// </summary>
		private void menuItem27_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Pocket brainfuck IDE\n"
				+ "(c) 2006, Alex Example\n"
				+ "Licensed under GNU GPL.","About");

		}

		/// <summary>
		/// Brainfuck commands.
		/// </summary>
		private void menuItem28_Click(object sender, System.EventArgs e)
		{
			string txt = 
			"> : Move the pointer to the right\r\n" +
				"< : Move the pointer to the left\r\n" +
				"+ : Increment the memory cell under the pointer\r\n" +
				"- : Decrement the memory cell under the pointer\r\n" +
				". : Output the character signified by the cell at the pointer\r\n" +
				", : Input a character and store it in the cell at the pointer\r\n" +
				"[ : Jump past the matching ] if the cell under the pointer is 0\r\n" +
				"] : Jump back to the matching [";
		
			MessageBox.Show(txt,"brainfuck commands");
		}

		/// <summary>
		/// About brainfuuck.
		/// </summary>
		private void menuItem30_Click(object sender, System.EventArgs e)
		{
			string txt = "Brainfuck operates on an array of memory cells, each initially set to zero. There is a pointer, initially pointing to the first memory cell. The language was was invented by Urban Müller in 1993.";
			MessageBox.Show(txt, "about brainfuck");
		}

		/// <summary>
		/// Runs the application.
		/// </summary>
		private void menuItem23_Click(object sender, System.EventArgs e)
		{
			Run();
		}

		/// <summary>
		/// Terminates the executing program.
		/// </summary>
		private void menuItem31_Click(object sender, System.EventArgs e)
		{
			Stop();
		}

		/// <summary>
		/// Toggles whether ',' stores 0 once the input is used up.
		/// </summary>
		private void menuItem29_Click(object sender, System.EventArgs e)
		{
			menuItem29.Checked = !menuItem29.Checked;
		}

		/// <summary>
		/// Toggles optimization.
		/// </summary>
		private void menuItemOptimize_Click(object sender, System.EventArgs e)
		{
			if (menuItemOptimize.Checked)
				menuItemOptimize.Checked = false;
			else
				menuItemOptimize.Checked = true;
		}

        protected override void Dispose( bool disposing )
        {
        	// Disposes the designer container only on an explicit Dispose call, not from the
        	// finalizer path.
        	if( disposing )
			{
                if (components != null) 
				{
                    components.Dispose();
                }
            }
		
			base.Dispose( disposing );
        }
		#region Windows Form Designer generated code

        /// <summary>
        /// Builds the main menu (File, Options, Debug, Step, Help) and stacks the source, input and
        /// output boxes and the status label in a 240 by 268 client area. All three boxes share
        /// contextMenu1, whose handlers act on the focused control. Optimization and "Insert EOF at
        /// the end" start checked, and the debug-only items start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem25 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuItemOptimize = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem23 = new System.Windows.Forms.MenuItem();
            this.menuItem24 = new System.Windows.Forms.MenuItem();
            this.menuItem18 = new System.Windows.Forms.MenuItem();
            this.menuItem19 = new System.Windows.Forms.MenuItem();
            this.menuItem20 = new System.Windows.Forms.MenuItem();
            this.menuItem21 = new System.Windows.Forms.MenuItem();
            this.menuItem22 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem31 = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.menuItem26 = new System.Windows.Forms.MenuItem();
            this.menuItem27 = new System.Windows.Forms.MenuItem();
            this.menuItem28 = new System.Windows.Forms.MenuItem();
            this.menuItem30 = new System.Windows.Forms.MenuItem();
            this.tbSrc = new System.Windows.Forms.TextBox();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.tbIn = new System.Windows.Forms.TextBox();
            this.tbOut = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuItem29 = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem9);
            this.mainMenu1.MenuItems.Add(this.menuItem7);
            this.mainMenu1.MenuItems.Add(this.menuItem17);
            this.mainMenu1.MenuItems.Add(this.menuItem26);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem2);
            this.menuItem1.MenuItems.Add(this.menuItem3);
            this.menuItem1.MenuItems.Add(this.menuItem4);
            this.menuItem1.MenuItems.Add(this.menuItem25);
            this.menuItem1.MenuItems.Add(this.menuItem5);
            this.menuItem1.Text = "File";
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "New";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Open";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Save";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem25
            // 
            this.menuItem25.Text = "-";
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "Exit";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.MenuItems.Add(this.menuItem10);
            this.menuItem9.MenuItems.Add(this.menuItemOptimize);
            this.menuItem9.MenuItems.Add(this.menuItem29);
            this.menuItem9.Text = "Options";
            // 
            // menuItem10
            // 
            this.menuItem10.MenuItems.Add(this.menuItem11);
            this.menuItem10.MenuItems.Add(this.menuItem12);
            this.menuItem10.Text = "Font size...";
            // 
            // menuItem11
            // 
            this.menuItem11.Text = "++";
            this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Text = "--";
            this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
            // 
            // menuItemOptimize
            // 
            this.menuItemOptimize.Checked = true;
            this.menuItemOptimize.Text = "Optimization";
            this.menuItemOptimize.Click += new System.EventHandler(this.menuItemOptimize_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.MenuItems.Add(this.menuItem23);
            this.menuItem7.MenuItems.Add(this.menuItem24);
            this.menuItem7.MenuItems.Add(this.menuItem18);
            this.menuItem7.MenuItems.Add(this.menuItem19);
            this.menuItem7.MenuItems.Add(this.menuItem20);
            this.menuItem7.MenuItems.Add(this.menuItem21);
            this.menuItem7.MenuItems.Add(this.menuItem22);
            this.menuItem7.MenuItems.Add(this.menuItem6);
            this.menuItem7.MenuItems.Add(this.menuItem31);
            this.menuItem7.Text = "Debug";
            // 
            // menuItem23
            // 
            this.menuItem23.Text = "Run";
            this.menuItem23.Click += new System.EventHandler(this.menuItem23_Click);
            // 
            // menuItem24
            // 
            this.menuItem24.Text = "-";
            // 
            // menuItem18
            // 
            this.menuItem18.Text = "Start debugging";
            this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);
            // 
            // menuItem19
            // 
            this.menuItem19.Text = "Stop debugging";
            this.menuItem19.Click += new System.EventHandler(this.menuItem19_Click);
            // 
            // menuItem20
            // 
            this.menuItem20.Text = "-";
            // 
            // menuItem21
            // 
            this.menuItem21.Enabled = false;
            this.menuItem21.Text = "Perform n steps...";
            this.menuItem21.Click += new System.EventHandler(this.menuItem21_Click);
            // 
            // menuItem22
            // 
            this.menuItem22.Enabled = false;
            this.menuItem22.Text = "Memory browser";
            this.menuItem22.Click += new System.EventHandler(this.menuItem22_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Text = "-";
            // 
            // menuItem31
            // 
            this.menuItem31.Text = "Terminate";
            this.menuItem31.Click += new System.EventHandler(this.menuItem31_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.Enabled = false;
            this.menuItem17.Text = "Step";
            this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);
            // 
            // menuItem26
            // 
            this.menuItem26.MenuItems.Add(this.menuItem27);
            this.menuItem26.MenuItems.Add(this.menuItem28);
            this.menuItem26.MenuItems.Add(this.menuItem30);
            this.menuItem26.Text = "Help";
            // 
            // menuItem27
            // 
            this.menuItem27.Text = "About";
            this.menuItem27.Click += new System.EventHandler(this.menuItem27_Click);
            // 
            // menuItem28
            // 
            this.menuItem28.Text = "brainfuck commands";
            this.menuItem28.Click += new System.EventHandler(this.menuItem28_Click);
            // 
            // menuItem30
            // 
            this.menuItem30.Text = "about brainfuck";
            this.menuItem30.Click += new System.EventHandler(this.menuItem30_Click);
            // 
            // tbSrc
            // 
            this.tbSrc.ContextMenu = this.contextMenu1;
            this.tbSrc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tbSrc.Location = new System.Drawing.Point(0, 0);
            this.tbSrc.Multiline = true;
            this.tbSrc.Name = "tbSrc";
            this.tbSrc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbSrc.Size = new System.Drawing.Size(239, 150);
            this.tbSrc.TabIndex = 0;
            this.tbSrc.Text = "source";
            this.tbSrc.TextChanged += new System.EventHandler(this.tbSrc_TextChanged);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItem8);
            this.contextMenu1.MenuItems.Add(this.menuItem13);
            this.contextMenu1.MenuItems.Add(this.menuItem14);
            this.contextMenu1.MenuItems.Add(this.menuItem15);
            this.contextMenu1.MenuItems.Add(this.menuItem16);
            // 
            // menuItem8
            // 
            this.menuItem8.Text = "Cut";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Text = "Copy";
            this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.Text = "Paste";
            this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Text = "Clear";
            this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Text = "Select All";
            this.menuItem16.Click += new System.EventHandler(this.menuItem16_Click);
            // 
            // tbIn
            // 
            this.tbIn.ContextMenu = this.contextMenu1;
            this.tbIn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tbIn.Location = new System.Drawing.Point(0, 149);
            this.tbIn.Multiline = true;
            this.tbIn.Name = "tbIn";
            this.tbIn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbIn.Size = new System.Drawing.Size(239, 50);
            this.tbIn.TabIndex = 1;
            this.tbIn.Text = "input";
            this.tbIn.GotFocus += new System.EventHandler(this.tbIn_GotFocus);
            // 
            // tbOut
            // 
            this.tbOut.ContextMenu = this.contextMenu1;
            this.tbOut.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tbOut.Location = new System.Drawing.Point(0, 198);
            this.tbOut.Multiline = true;
            this.tbOut.Name = "tbOut";
            this.tbOut.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbOut.Size = new System.Drawing.Size(239, 50);
            this.tbOut.TabIndex = 2;
            this.tbOut.Text = "output";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 248);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(237, 20);
            this.label1.Text = "Ready";
            // 
            // menuItem29
            // 
            this.menuItem29.Checked = true;
            this.menuItem29.Text = "Insert EOF at the end";
            this.menuItem29.Click += new System.EventHandler(this.menuItem29_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbOut);
            this.Controls.Add(this.tbIn);
            this.Controls.Add(this.tbSrc);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "Pocket brainfuck IDE";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.ResumeLayout(false);

        }
		#endregion

    }
}

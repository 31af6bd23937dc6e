/*
 * Reads a count of instructions, from 1 to 10000, and runs that many in the Form1 it was built
 * with by calling its DoSteps, then closes.
 */
namespace PocketBrainfuck
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Asks how many instructions to run, and runs them in the debugged program.
	/// </summary>
	public class StepForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Button button1;

		/// <summary>
		/// The form whose program is stepped.
		/// </summary>
		Form1 form;

		public StepForm(Form1 form)
		{
			this.form = form;
			InitializeComponent();
		}

		/// <summary>
		/// Performs the steps and closes.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// The control's range of 1 to 10000 keeps the decimal within int when it is cast.
			form.DoSteps((int)numericUpDown1.Value);
			Close();
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(8, 8);
			this.numericUpDown1.Maximum = new decimal(10000);
			this.numericUpDown1.Minimum = new decimal(1);
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(100, 22);
			this.numericUpDown1.TabIndex = 0;
			this.numericUpDown1.Value = new decimal(1);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(116, 8);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(60, 22);
			this.button1.TabIndex = 1;
			this.button1.Text = "OK";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// StepForm
			// 
			this.ClientSize = new System.Drawing.Size(184, 38);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.numericUpDown1);
			this.Name = "StepForm";
			this.Text = "Perform n steps";
			this.ResumeLayout(false);

		}
		#endregion
	}
}

namespace PocketBrainfuck
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Shows the tape's cells up to the head or the last non-zero cell, with the head's cell selected.
	/// </summary>
	public class MemBrowser : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox listBox1;

		public MemBrowser(Tape t)
		{
			InitializeComponent();

			int last = Tape.Size - 1;
			while (last > t.head && t.Get(last) == 0)
				last--;

			for (int i = 0; i <= last; i++)
				listBox1.Items.Add(i + ": " + t.Get(i));
			listBox1.SelectedIndex = t.head;
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// listBox1
			// 
			this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBox1.Name = "listBox1";
			this.listBox1.TabIndex = 0;
			// 
			// MemBrowser
			// 
			this.ClientSize = new System.Drawing.Size(200, 240);
			this.Controls.Add(this.listBox1);
			this.Name = "MemBrowser";
			this.Text = "Memory browser";
			this.ResumeLayout(false);

		}
		#endregion
	}
}

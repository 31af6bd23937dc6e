namespace PocketBrainfuck
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Starts the program.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}

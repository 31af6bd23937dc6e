namespace PocketBrainfuck
{
	using System;

	/// <summary>
	/// An error in the brainfuck program that shows while it runs.
	/// </summary>
	public class RuntimeException : Exception
	{
		public RuntimeException(string message) : base(message)
		{
		}
	}
}

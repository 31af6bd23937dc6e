namespace PocketBrainfuck
{
	using System;

	/// <summary>
	/// The brainfuck memory: a row of byte cells, all zero at first, and a head that points at one of them.
	/// </summary>
	public class Tape
	{
		/// <summary>
		/// Number of cells on the tape.
		/// </summary>
		public const int Size = 30000;

		byte[] cells = new byte[Size];

		/// <summary>
		/// Position of the cell under the pointer.
		/// </summary>
		public int head = 0;

		/// <summary>
		/// Adds one to the cell under the pointer; 255 becomes 0.
		/// </summary>
		public void Increment()
		{
			cells[head]++;
		}

		/// <summary>
		/// Takes one from the cell under the pointer; 0 becomes 255.
		/// </summary>
		public void Decrement()
		{
			cells[head]--;
		}

		/// <summary>
		/// Moves the pointer one cell to the right; past the last cell it comes back to the first.
		/// </summary>
		public void MoveRight()
		{
			head = (head + 1) % Size;
		}

		/// <summary>
		/// Moves the pointer one cell to the left; before the first cell it goes to the last.
		/// </summary>
		public void MoveLeft()
		{
			head = (head + Size - 1) % Size;
		}

		/// <summary>
		/// Returns the cell under the pointer.
		/// </summary>
		public byte Get()
		{
			return cells[head];
		}

		/// <summary>
		/// Returns any cell, for the memory browser.
		/// </summary>
		public byte Get(int cell)
		{
			return cells[cell];
		}

		/// <summary>
		/// Stores a value in the cell under the pointer.
		/// </summary>
		public void Set(byte value)
		{
			cells[head] = value;
		}
	}
}

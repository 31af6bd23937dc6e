namespace PocketBrainfuck
{
	using System;
	using System.Text;

	/// <summary>
	/// Prepares brainfuck source for running.
	/// </summary>
	public class Code
	{
		/// <summary>
		/// Keeps the eight commands in their order and drops everything else.
		/// </summary>
		public static string ParseSrc(string text)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in text)
				if ("+-<>.,[]".IndexOf(c) >= 0)
					sb.Append(c);
			return sb.ToString();
		}

		/// <summary>
		/// Removes adjacent pairs that undo each other (+- -+ &lt;&gt; &gt;&lt;) until none is left.
		/// </summary>
		public static string Optimize(string src)
		{
			// A pair that an earlier removal brings together is at the end of sb, so one pass
			// removes them all.
			StringBuilder sb = new StringBuilder();
			foreach (char c in src)
			{
				if (sb.Length > 0 && Undoes(sb[sb.Length - 1], c))
					sb.Length--;
				else
					sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// True if instruction b undoes instruction a.
		/// </summary>
		static bool Undoes(char a, char b)
		{
			return (a == '+' && b == '-') || (a == '-' && b == '+') || (a == '<' && b == '>') || (a == '>' && b == '<');
		}
	}
}

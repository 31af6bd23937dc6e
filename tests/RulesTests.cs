/*
 * Checks the tape's wrapping, Code's parsing and optimizing, loops in a run, and
 * Form1.IndexOfBackwards.
 */
namespace PocketBrainfuck.Tests
{
	using System;
	using Xunit;

	/// <summary>
	/// The rules that running rests on: the tape, the parsing and optimizing, and loops.
	/// </summary>
	public class RulesTests
	{
		[Fact]
		public void TapeWrapsItsCellsAndItsEnds()
		{
			Tape t = new Tape();
			t.Decrement();
			Assert.Equal(255, t.Get());
			t.Increment();
			Assert.Equal(0, t.Get());
			t.MoveLeft();
			// Moving left from cell 0 wraps to Size - 1, which is 29999.
			Assert.Equal(Tape.Size - 1, t.head);
			t.Set(7);
			t.MoveRight();
			Assert.Equal(0, t.head);
			Assert.Equal(7, t.Get(Tape.Size - 1));
		}

		[Fact]
		public void ParseSrcKeepsTheCommandsAndOptimizeRemovesPairsThatUndoEachOther()
		{
			Assert.Equal("+<>-.,[]", Code.ParseSrc("a+ b<\r\n>-.c,[x]"));
			Assert.Equal(".", Code.Optimize("+<>-."));
			// The pairs here are not adjacent, so nothing is removed.
			Assert.Equal("+>-<", Code.Optimize("+>-<"));
		}

		[Fact]
		public void LoopsAreSkippedWholeAtZeroAndRepeatedWhenNested()
		{
			Form1 form = Ui.WithSource("[[-]+.]++[>++[>+<-]<-]>>.");
			Ui.Click(form, "Debug", "Run");
			// Cell 0 starts at 0, so the first loop and its "." are skipped; the outer loop then
			// runs twice, each time moving 2 into cell 2, which prints 4.
			Assert.Equal("\u0004", Ui.Box(form, "tbOut").Text);
		}

		[Fact]
		public void IndexOfBackwardsSearchesBeforeTheStart()
		{
			Assert.Equal(3, Form1.IndexOfBackwards("a[b[", '[', 4));
			Assert.Equal(1, Form1.IndexOfBackwards("a[b[", '[', 3));
			Assert.Equal(-1, Form1.IndexOfBackwards("a[b[", '[', 1));
			// Start 5 lies past the end of the four-character string and gives -1.
			Assert.Equal(-1, Form1.IndexOfBackwards("a[b[", '[', 5));
		}
	}
}

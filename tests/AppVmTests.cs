using System;
using System.Collections.Generic;
using App.Vm;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Runs instruction handlers on an InterpreterFrame and checks what they leave on the stack.
	/// </summary>
	public class AppVmTests
	{
		/// <summary>
		/// Pushes the inputs, runs the program through the run loop and returns the stack, top first.
		/// </summary>
		private static object[] Run(object[] inputs, params Instruction[] program)
		{
			InterpreterFrame frame = new InterpreterFrame();
			foreach (object input in inputs)
			{
				// Inputs are pushed left to right, so the last input is on top and is the right
				// operand.
				frame.stack.Push(input);
			}
			frame.Run(program);
			List<object> left = new List<object>();
			while (true)
			{
				// The loop ends when Pop throws InvalidOperationException on the empty stack.
				try { left.Add(frame.stack.Pop().GetValue()); }
				catch (InvalidOperationException) { return left.ToArray(); }
			}
		}

		private static Instruction Op(InstructionHandler handler, object operand = null, uint flags = 0)
		{
			// Even a null operand is wrapped in a StackValue.
			return new Instruction { Handler = handler, Operand = new StackValue(operand), Flags = flags };
		}

		[Fact]
		public void CompareEqual_converts_right_and_counts_NaN_unequal()
		{
			Assert.Equal(new object[] { 1 }, Run(new object[] { 3, 3 }, Op(new CompareEqual())));
			// The right operand is converted to the left one's type, so short 5 equals int 5.
			Assert.Equal(new object[] { 1 }, Run(new object[] { (short)5, 5 }, Op(new CompareEqual())));
			// Even with flag 4, NaN equals nothing, not even itself.
			Assert.Equal(new object[] { 0 }, Run(new object[] { double.NaN, double.NaN }, Op(new CompareEqual(), null, 4)));
			// Two nulls are equal.
			Assert.Equal(new object[] { 1 }, Run(new object[] { null, null }, Op(new CompareEqual())));
			Assert.Equal(new object[] { 0 }, Run(new object[] { "x", null }, Op(new CompareEqual())));
		}

		[Fact]
		public void CompareLess_and_CompareGreater_push_one_or_zero_and_NaN_follows_the_flag()
		{
			Assert.Equal(new object[] { 1 }, Run(new object[] { 2, 3 }, Op(new CompareLess())));
			Assert.Equal(new object[] { 0 }, Run(new object[] { 3, 2 }, Op(new CompareLess())));
			Assert.Equal(new object[] { 1 }, Run(new object[] { 'a', 'b' }, Op(new CompareLess())));
			// null sorts below any string.
			Assert.Equal(new object[] { 1 }, Run(new object[] { null, "x" }, Op(new CompareLess())));
			Assert.Equal(new object[] { 0 }, Run(new object[] { double.NaN, 1.0 }, Op(new CompareLess())));
			// Flag 4 makes an unordered comparison with NaN true; without the flag it is false.
			Assert.Equal(new object[] { 1 }, Run(new object[] { double.NaN, 1.0 }, Op(new CompareLess(), null, 4)));
			Assert.Equal(new object[] { 1 }, Run(new object[] { 3, 2 }, Op(new CompareGreater())));
			Assert.Equal(new object[] { 1 }, Run(new object[] { "x", null }, Op(new CompareGreater())));
			Assert.Equal(new object[] { 0 }, Run(new object[] { 1.0f, float.NaN }, Op(new CompareGreater())));
			Assert.Equal(new object[] { 1 }, Run(new object[] { 1.0f, float.NaN }, Op(new CompareGreater(), null, 4)));
		}

		[Fact]
		public void IsInstance_keeps_a_match_and_pushes_null_on_a_miss()
		{
			CompareEqual handler = new CompareEqual();
			// CompareEqual derives from InstructionHandler, so it matches this type token. A
			// string or null does not match.
			int token = typeof(InstructionHandler).MetadataToken;
			Assert.Equal(new object[] { handler }, Run(new object[] { handler }, Op(new IsInstance(), token)));
			Assert.Equal(new object[] { null }, Run(new object[] { "text" }, Op(new IsInstance(), token)));
			Assert.Equal(new object[] { null }, Run(new object[] { null }, Op(new IsInstance(), token)));
		}

		[Fact]
		public void Switch_jumps_in_range_and_moves_on_out_of_range()
		{
			// Code 0 of ConvertHandler pops a value and pushes nothing.
			Dictionary<int, StackValue> table = new Dictionary<int, StackValue> { { 0, new StackValue(2) }, { 1, new StackValue(3) } };
			// Index 0 jumps to instruction 2, whose single pop leaves "a". Index 1 jumps past the
			// end and pops nothing. Index 2 is out of range, so the Switch falls through and both
			// pops empty the stack.
			Func<int, object[]> run = index => Run(new object[] { "a", "b", index },
				Op(new Switch(), table), Op(new ConvertHandler(), 0), Op(new ConvertHandler(), 0));
			Assert.Equal(new object[] { "a" }, run(0));
			Assert.Equal(new object[] { "b", "a" }, run(1));
			Assert.Empty(run(2));
		}

		[Fact]
		public void ConvertHandler_to_signed_and_unsigned_targets_and_null()
		{
			Assert.Equal(new object[] { (sbyte)-1 }, Run(new object[] { -1 }, Op(new ConvertHandler(), 1)));
			// Flag 4 makes the target unsigned: -1 becomes byte 255.
			Assert.Equal(new object[] { (byte)255 }, Run(new object[] { -1 }, Op(new ConvertHandler(), 1, 4)));
			// The value is truncated: 300 - 256 = 44.
			Assert.Equal(new object[] { (byte)44 }, Run(new object[] { (short)300 }, Op(new ConvertHandler(), 5)));
			// A double is truncated toward zero: 3.7 becomes 3.
			Assert.Equal(new object[] { 3 }, Run(new object[] { 3.7 }, Op(new ConvertHandler(), 3)));
			// Code 11 applied to a char pushes null.
			Assert.Equal(new object[] { null }, Run(new object[] { 'A' }, Op(new ConvertHandler(), 11)));
		}
	}
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using BriveLin.Universal.Kits;
using Interpreter;
using Xunit;

// Tests that change the working folder or open windows must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public class InterpreterTests
	{
		/// <summary>
		/// Pushes the inputs, runs the program through the run loop and returns the stack, top first.
		/// </summary>
		private static object[] Run(object[] inputs, params Instruction[] program)
		{
			VmContext vm = new VmContext();
			foreach (object input in inputs)
			{
				vm.Stack.Push(input);
			}
			vm.Run(program);
			List<object> left = new List<object>();
			while (true)
			{
				// Emptiness is found by popping until the stack throws InvalidOperationException,
				// so values come back top first.
				try { left.Add(vm.Stack.Pop().GetValue()); }
				catch (InvalidOperationException) { return left.ToArray(); }
			}
		}

		private static Instruction Op(InstructionHandler handler, object operand = null, uint flags = 0)
		{
			return new Instruction { Handler = handler, Operand = new StackItem(operand), Flags = flags };
		}

		[Fact]
		public void Arithmetic_wraps_checks_overflow_and_casts_to_unsigned()
		{
			Assert.Equal(new object[] { 7 }, Run(new object[] { 10, 3 }, Op(new SubtractInstruction())));
			Assert.Equal(new object[] { 3 }, Run(new object[] { 7, 2 }, Op(new DivideInstruction())));
			// Without CheckOverflow, adding 1 to int.MaxValue wraps to int.MinValue instead of
			// throwing.
			Assert.Equal(new object[] { int.MinValue }, Run(new object[] { int.MaxValue, 1 }, Op(new AddInstruction())));
			Assert.Throws<OverflowException>(() => Run(new object[] { int.MaxValue, 1 }, Op(new AddInstruction(), null, (uint)InstructionFlags.CheckOverflow)));
			// Computing 3 - 10 gives -7, and the Unsigned flag reinterprets it as 4294967296 - 7 =
			// 4294967289u.
			Assert.Equal(new object[] { 4294967289u }, Run(new object[] { 3, 10 }, Op(new SubtractInstruction(), null, (uint)InstructionFlags.Unsigned)));
			// A short first operand with the Unsigned flag yields a ushort result, not an int.
			Assert.Equal(new object[] { (ushort)8 }, Run(new object[] { (short)5, 3 }, Op(new AddInstruction(), null, (uint)InstructionFlags.Unsigned)));
			Assert.Equal(new object[] { (ushort)2 }, Run(new object[] { (short)5, 3 }, Op(new SubtractInstruction(), null, (uint)(InstructionFlags.Unsigned | InstructionFlags.CheckOverflow))));
		}

		[Fact]
		public void Branches_jump_or_move_on()
		{
			// Each branch jumps over the Pop at 1 to the Nop at 2, or falls on the Pop.
			Func<InstructionHandler, object[], object[]> branch = (handler, inputs) =>
				Run(new object[] { "kept" }.Concat(inputs).ToArray(), Op(handler, 2), Op(new Pop()), Op(new Nop()));
			Assert.Equal(new object[] { "kept" }, branch(new BranchIfTrue(), new object[] { true }));
			// Zero counts as false, so the Pop runs and removes "kept".
			Assert.Empty(branch(new BranchIfTrue(), new object[] { 0 }));
			// Any nonzero value counts as true, including a fraction below one.
			Assert.Equal(new object[] { "kept" }, branch(new BranchIfTrue(), new object[] { 0.4 }));
			// A long beyond the int range still counts as true.
			Assert.Equal(new object[] { "kept" }, branch(new BranchIfTrue(), new object[] { 5000000000L }));
			Assert.Empty(branch(new BranchIfFalse(), new object[] { 0.4 }));
			// Null counts as false, while a non-null reference such as "x" counts as true.
			Assert.Equal(new object[] { "kept" }, branch(new BranchIfFalse(), new object[] { null }));
			Assert.Empty(branch(new BranchIfFalse(), new object[] { "x" }));
			Assert.Equal(new object[] { "kept" }, branch(new BranchIfLessThan(), new object[] { 1, 2 }));
			Assert.Empty(branch(new BranchIfLessThan(), new object[] { 2, 2.5 }));
			Assert.Equal(new object[] { "kept" }, branch(new BranchIfNotEqual(), new object[] { 1, 2 }));
			// A short 5 and an int 5 compare as equal across widths.
			Assert.Empty(branch(new BranchIfNotEqual(), new object[] { (short)5, 5 }));
			Assert.Empty(branch(new BranchIfNotEqual(), new object[] { true, true }));
			// Strings compare by value, since the second "ab" is a separate instance.
			Assert.Empty(branch(new BranchIfNotEqual(), new object[] { "ab", new string(new[] { 'a', 'b' }) }));
			Assert.Equal(new object[] { "kept" }, Run(new object[] { "kept" }, Op(new Jump(), 2), Op(new Pop()), Op(new Nop())));
		}

		[Fact]
		public void Compares_push_one_or_zero_and_NaN_follows_the_flag()
		{
			Assert.Equal(new object[] { 1 }, Run(new object[] { 3, 2 }, Op(new CompareGreaterThan())));
			Assert.Equal(new object[] { 0 }, Run(new object[] { 3, 2 }, Op(new CompareLessThan())));
			Assert.Equal(new object[] { 1 }, Run(new object[] { 3, 2.5 }, Op(new CompareGreaterThan())));
			Assert.Equal(new object[] { 1 }, Run(new object[] { 2L, 3 }, Op(new CompareLessThan())));
			Assert.Equal(new object[] { 0 }, Run(new object[] { double.NaN, 1.0 }, Op(new CompareLessThan())));
			// A NaN compare is false without a flag, but the Unsigned flag makes the unordered
			// pair count as true.
			Assert.Equal(new object[] { 1 }, Run(new object[] { double.NaN, 1.0 }, Op(new CompareLessThan(), null, (uint)InstructionFlags.Unsigned)));
		}

		[Fact]
		public void Switch_jumps_in_range_and_moves_on_out_of_range()
		{
			// Each key maps a switch index to a target position; index 2 has no entry, so both
			// Pops run.
			Dictionary<int, StackItem> table = new Dictionary<int, StackItem> { { 0, new StackItem(2) }, { 1, new StackItem(3) } };
			Func<int, object[]> run = index => Run(new object[] { "a", "b", index },
				Op(new Switch(), table), Op(new Pop()), Op(new Pop()), Op(new Nop()));
			Assert.Equal(new object[] { "a" }, run(0));
			Assert.Equal(new object[] { "b", "a" }, run(1));
			Assert.Empty(run(2));
		}

		[Fact]
		public void IsInstance_keeps_a_match_and_pushes_null_on_a_miss()
		{
			Nop nop = new Nop();
			// The operand is the type's metadata token; Nop matches InstructionHandler and a
			// string does not.
			int token = typeof(InstructionHandler).MetadataToken;
			Assert.Equal(new object[] { nop }, Run(new object[] { nop }, Op(new IsInstance(), token)));
			Assert.Equal(new object[] { null }, Run(new object[] { "text" }, Op(new IsInstance(), token)));
		}

		[Fact]
		public void ConvertOpcode_to_signed_and_unsigned_targets()
		{
			Assert.Equal(new object[] { (sbyte)-1 }, Run(new object[] { -1 }, Op(new ConvertOpcode(), 1)));
			Assert.Equal(new object[] { (byte)255 }, Run(new object[] { -1 }, Op(new ConvertOpcode(), 1, (uint)InstructionFlags.Unsigned)));
			// Operand 0 consumes the value and pushes nothing.
			Assert.Empty(Run(new object[] { -1 }, Op(new ConvertOpcode(), 0)));
		}

		[Fact]
		public void Pop_Duplicate_and_Nop_run_from_the_base_handler()
		{
			Assert.Equal(new object[] { 1 }, Run(new object[] { 1, 2 }, Op(new Pop())));
			Assert.Equal(new object[] { 2, 2, 1 }, Run(new object[] { 1, 2 }, Op(new Duplicate())));
			Assert.Equal(new object[] { 2, 1 }, Run(new object[] { 1, 2 }, Op(new Nop()), Op(new PlaceholderInstructionOne())));
		}

		[Fact]
		public void LocalVersionHelper_reads_writes_and_refuses_a_missing_node()
		{
			string home = Environment.CurrentDirectory;
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(Path.Combine(dir, "Config"));
			// LocalVersionHelper resolves Config/updater.config from the working folder, so the
			// copy keeps writes off the shipped file.
			File.Copy(Path.Combine(home, "Config", "updater.config"), Path.Combine(dir, "Config", "updater.config"));
			try
			{
				Environment.CurrentDirectory = dir;
				Assert.Equal("1.0.0", LocalVersionHelper.GetVer());
				Assert.StartsWith("http://", LocalVersionHelper.GetServiceUrl());
				LocalVersionHelper.SetVer("2.0.0");
				LocalVersionHelper.SetModuleVer("main", "2.1");
				Assert.Equal("2.0.0", LocalVersionHelper.GetVer());
				Assert.Equal("2.1", LocalVersionHelper.GetModuleVer("main"));
				Assert.Null(LocalVersionHelper.GetModuleVer("other"));
				// Reading a missing module gives null, but writing one throws instead of adding
				// the node.
				Assert.Throws<Exception>(() => LocalVersionHelper.SetModuleVer("other", "1"));
			}
			finally
			{
				Environment.CurrentDirectory = home;
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void HttpResult_RedirectUrl_reads_the_Location_header()
		{
			HttpResult result = new HttpResult();
			Assert.Null(result.RedirectUrl);
			result.Header = new WebHeaderCollection { { "Location", "http://127.0.0.1/next" } };
			Assert.Equal("http://127.0.0.1/next", result.RedirectUrl);
		}
	}
}

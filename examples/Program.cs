using System;
using App.Vm;
using BriveLin.Universal.Kits;
using Interpreter;
using Instruction = Interpreter.Instruction;

namespace Example
{
	/// <summary>
	/// Runs a short program on each VM (Interpreter, App.Vm) and reads and sets the updater's versions.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			// Is 2 + 3 greater than 4? If so, add 2 and 3 again and convert the sum to a double.
			VmContext vm = new VmContext();
			foreach (int value in new[] { 2, 3, 4, 2, 3 })
			{
				vm.Stack.Push(value);
			}
			vm.Run(new[]
			{
				new Instruction { Handler = new AddInstruction() },
				new Instruction { Handler = new CompareLessThan() },
				new Instruction { Handler = new BranchIfTrue(), Operand = new StackItem(5) },
				new Instruction { Handler = new SubtractInstruction() },
				new Instruction { Handler = new Jump(), Operand = new StackItem(6) },
				new Instruction { Handler = new AddInstruction() },
				new Instruction { Handler = new ConvertOpcode(), Operand = new StackItem(9) },
			});
			object result = vm.Stack.Pop().GetValue();
			Console.WriteLine("Interpreter: {0} ({1})", result, result.GetType().Name);

			// Is 300 greater than 2.7 cut to an int? Convert the answer to a double.
			InterpreterFrame frame = new InterpreterFrame();
			frame.stack.Push(300);
			frame.stack.Push(2.7);
			frame.Run(new[]
			{
				new App.Vm.Instruction { Handler = new ConvertHandler(), Operand = new StackValue(3) },
				new App.Vm.Instruction { Handler = new CompareGreater() },
				new App.Vm.Instruction { Handler = new ConvertHandler(), Operand = new StackValue(9) },
			});
			result = frame.stack.Pop().GetValue();
			Console.WriteLine("App.Vm: {0} ({1})", result, result.GetType().Name);

			Console.WriteLine("updater url: {0}, version: {1}", LocalVersionHelper.GetServiceUrl(), LocalVersionHelper.GetVer());
			LocalVersionHelper.SetModuleVer("main", "1.0.1");
			Console.WriteLine("module main: {0}", LocalVersionHelper.GetModuleVer("main"));
		}
	}
}

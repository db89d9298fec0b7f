using System.Collections.Generic;

namespace App.Vm
{
	/// <summary>
	/// The state of one run: the value stack and the index of the next instruction.
	/// </summary>
	public class InterpreterFrame
	{
		public EvalStack stack = new EvalStack();
		public int programCounter;

		/// <summary>
		/// A jump operand is the index of the instruction to go to.
		/// </summary>
		public int ResolveJumpTarget(int target)
		{
			return target;
		}

		/// <summary>
		/// Runs the program from programCounter until the counter leaves it or a handler stops.
		/// </summary>
		public ExecutionState Run(IList<Instruction> program)
		{
			ExecutionState state = ExecutionState.Next;
			while (state == ExecutionState.Next && programCounter >= 0 && programCounter < program.Count)
			{
				Instruction instruction = program[programCounter];
				instruction.Handler.Execute(this, instruction, out state);
			}
			return state;
		}
	}
}

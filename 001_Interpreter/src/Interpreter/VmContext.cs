using System.Collections.Generic;

namespace Interpreter
{
	/// <summary>
	/// The state of one run: the value stack and the index of the next instruction.
	/// </summary>
	public class VmContext
	{
		public ValueStack Stack = new ValueStack();
		public int ProgramCounter;

		/// <summary>
		/// A jump operand is the index of the instruction to go to.
		/// </summary>
		public int ResolveJumpTarget(int target)
		{
			return target;
		}

		/// <summary>
		/// Runs the program from ProgramCounter until the counter leaves it or a handler stops.
		/// </summary>
		public ExecutionState Run(IList<Instruction> program)
		{
			ExecutionState state = ExecutionState.Continue;
			while (state == ExecutionState.Continue && ProgramCounter >= 0 && ProgramCounter < program.Count)
			{
				Instruction instruction = program[ProgramCounter];
				instruction.Handler.Execute(this, instruction, out state);
			}
			return state;
		}
	}
}

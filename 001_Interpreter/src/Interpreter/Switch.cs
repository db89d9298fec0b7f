using System.Collections.Generic;

namespace Interpreter
{
	/// <summary>
	/// The operand is a table from case index to jump target.
	/// </summary>
	public class Switch : InstructionHandler
	{
		public override string GetHandlerName()
		{
			return GetType().Name;
		}
		public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
		{
			Dictionary<int, StackItem> table = (Dictionary<int, StackItem>)instruction.Operand.GetValue();
			// A null popped value converts to 0 and so takes case 0.
			int index = System.Convert.ToInt32(vmContext.Stack.Pop().GetValue());
			// Count bounds the index, so keys are expected to run from 0 to Count-1. With 3
			// entries, 3 or -1 falls through to the next instruction.
			if (index >= 0 && index < table.Count)
			{
				vmContext.ProgramCounter = vmContext.ResolveJumpTarget((int)table[index].GetValue());
				state = ExecutionState.Continue;
			}
			else
			{
				state = ExecutionState.Continue;
				vmContext.ProgramCounter++;
			}
		}
	}
}

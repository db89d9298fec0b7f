namespace Interpreter
{
	/// <summary>
	/// Jumps on true, on a nonzero number and on any other non-null value. Null and false move on.
	/// </summary>
	public class BranchIfTrue : InstructionHandler
	{
		public override string GetHandlerName()
		{
			return GetType().Name;
		}
		public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
		{
			StackItem val = vmContext.Stack.Pop();
			object raw_value = val.GetValue();
			bool doJump = false;
			if (val.IsBoolean())
			{
				doJump = System.Convert.ToBoolean(raw_value);
			}
			else
			{
				if (val.IsNumeric())
				{
					// Any nonzero number jumps, 0.4 and values beyond the Int32 range among them.
					doJump = (System.Convert.ToDouble(raw_value) != 0);
				}
				else
				{
					if (raw_value != null)
					{
						doJump = true;
					}
				}
			}
			if (doJump)
			{
				vmContext.ProgramCounter = vmContext.ResolveJumpTarget((int)instruction.Operand.GetValue());
			}
			else
			{
				vmContext.ProgramCounter++;
			}
			state = ExecutionState.Continue;
		}
	}
}

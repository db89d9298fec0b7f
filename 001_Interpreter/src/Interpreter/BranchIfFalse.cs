namespace Interpreter
{
	/// <summary>
	/// Jumps on null, false or numeric zero. Any other non-null value moves on to the next
	/// instruction.
	/// </summary>
	public class BranchIfFalse : InstructionHandler
	{
		public override string GetHandlerName()
		{
			return GetType().Name;
		}
		public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
		{
			StackItem item = vmContext.Stack.Pop();
			object raw_value = item.GetValue();
			bool doJump = false;
			if (raw_value == null)
			{
				doJump = true;
			}
			else
			{
				if (item.IsBoolean())
				{
					doJump = !System.Convert.ToBoolean(raw_value);
				}
				else
				{
					if (item.IsNumeric())
					{
						// Only zero jumps; 0.4 and values beyond the Int32 range move on.
						doJump = (System.Convert.ToDouble(raw_value) == 0);
					}
				}
			}
			if (!doJump)
			{
				vmContext.ProgramCounter += 1;
			}
			else
			{
				vmContext.ProgramCounter = vmContext.ResolveJumpTarget((int)instruction.Operand.GetValue());
			}
			state = ExecutionState.Continue;
		}
	}
}

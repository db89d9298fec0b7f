namespace Interpreter
{
	/// <summary>
	/// Pops a value and pushes it back when it is assignable to the type resolved from the operand
	/// index; otherwise it pushes null.
	/// </summary>
	public class IsInstance : InstructionHandler
	{
		public override string GetHandlerName()
		{
			return GetType().Name;
		}
		public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
		{
			int index = (int)instruction.Operand.GetValue();
			object raw_value = vmContext.Stack.Pop().GetValue();
			// A null value pushes null without resolving any type.
			if (raw_value == null)
			{
				vmContext.Stack.Push(new StackItem(null));
			}
			else
			{
				System.Type type = raw_value.GetType();
				System.Type targetType = ResolveType(index);
				if (targetType.IsAssignableFrom(type))
				{
					// By-ref and plain types are handled alike: both push the value.
					if (!targetType.IsByRef)
					{
						vmContext.Stack.Push(raw_value);
					}
					else
					{
						vmContext.Stack.Push(raw_value);
					}
				}
				else
				{
					vmContext.Stack.Push(new StackItem(null));
				}
			}
			state = ExecutionState.Continue;
			vmContext.ProgramCounter++;
		}
	}
}

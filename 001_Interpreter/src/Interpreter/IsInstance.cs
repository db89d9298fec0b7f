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
			StackItem operand = instruction.Operand;
			object raw_value = operand.GetValue();
			int index = (int)raw_value;
			StackItem item = vmContext.Stack.Pop();
			raw_value = item.GetValue();
			// A null value pushes null without resolving any type.
			if (raw_value == null)
			{
				vmContext.Stack.Push(new StackItem((object)null));
			}
			else
			{
				System.Type type = raw_value.GetType();
				System.Type type2 = ResolveType(index);
				if (type2.IsAssignableFrom(type))
				{
					// By-ref and plain types are handled alike: both push the value.
					if (!type2.IsByRef)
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
					vmContext.Stack.Push(new StackItem((object)null));
				}
			}
			state = ExecutionState.Continue;
			vmContext.ProgramCounter++;
		}
	}
}

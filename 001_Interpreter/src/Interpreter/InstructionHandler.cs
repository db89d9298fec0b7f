using System;

namespace Interpreter
{
	/// <summary>
	/// Base of every handler. A handler that declares only its name runs this Execute: Pop drops
	/// the top value, Duplicate pushes it again, the others do nothing; then the next instruction
	/// follows.
	/// </summary>
	public abstract class InstructionHandler
	{
		public abstract string GetHandlerName();

		public virtual void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
		{
			if (this is Pop)
			{
				vmContext.Stack.Pop();
			}
			else if (this is Duplicate)
			{
				vmContext.Stack.Push(vmContext.Stack.Peek());
			}
			vmContext.ProgramCounter++;
			state = ExecutionState.Continue;
		}

		/// <summary>
		/// The type operand is a metadata token, resolved in the module that holds the handlers.
		/// </summary>
		protected Type ResolveType(int index)
		{
			return GetType().Module.ResolveType(index);
		}
	}
}

using System;

namespace App.Vm
{
	/// <summary>
	/// Base of every handler.
	/// </summary>
	public abstract class InstructionHandler
	{
		public abstract string GetTypeName();

		public abstract void Execute(InterpreterFrame frame, Instruction instruction, out ExecutionState state);

		/// <summary>
		/// The type operand is a metadata token, resolved in the module that holds the handlers, as
		/// IsInstance reads it.
		/// </summary>
		protected Type ResolveType(int token)
		{
			return GetType().Module.ResolveType(token);
		}
	}
}

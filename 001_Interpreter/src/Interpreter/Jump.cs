namespace Interpreter
{
	/// <summary>
	/// Unconditional jump that pops nothing. The operand must box an int, which ResolveJumpTarget
	/// maps to the new counter.
	/// </summary>
	public class Jump : InstructionHandler
	{
		public override string GetHandlerName()
		{
			return GetType().Name;
		}
		public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
		{
			vmContext.ProgramCounter = vmContext.ResolveJumpTarget((int)instruction.Operand.GetValue());
			state = ExecutionState.Continue;
		}
	}
}

namespace Interpreter
{
	/// <summary>
	/// One step of a program: the handler that runs it, its operand and its flags (see eo).
	/// </summary>
	public class Instruction
	{
		public InstructionHandler Handler;
		public StackItem Operand;
		public uint Flags;
	}

	public enum ExecutionState
	{
		Continue
	}

	/// <summary>
	/// Instruction flags: e casts an arithmetic result to the unsigned type of its width (the 4 bit
	/// that ConvertOpcode and the compares test), f checks for overflow.
	/// </summary>
	public enum eo : uint
	{
		e = 4,
		f = 8
	}
}

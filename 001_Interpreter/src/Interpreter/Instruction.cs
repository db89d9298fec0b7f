namespace Interpreter
{
	/// <summary>
	/// One step of a program: the handler that runs it, its operand and its flags (see InstructionFlags).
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
	/// Instruction flags: Unsigned casts an arithmetic result to the unsigned type of its width
	/// (ConvertOpcode and the compares test it too), CheckOverflow checks for overflow.
	/// </summary>
	public enum InstructionFlags : uint
	{
		Unsigned = 4,
		CheckOverflow = 8
	}
}

namespace App.Vm
{
	/// <summary>
	/// One step of a program: the handler that runs it, its operand and its flags (the 4 bit makes
	/// ConvertHandler's targets unsigned and a NaN compare push 1).
	/// </summary>
	public class Instruction
	{
		public InstructionHandler Handler;
		public StackValue Operand;
		public uint Flags;
	}

	public enum ExecutionState
	{
		Next
	}
}

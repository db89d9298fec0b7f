namespace Interpreter
{
	/// <summary>
	/// Declares only its name; execution comes from the base class Execute.
	/// </summary>
	public class Nop : InstructionHandler
	{
		public override string GetHandlerName()
		{
			return GetType().Name;
		}
	}
}

using System.Collections.Generic;

namespace App.Vm
{
	public class EvalStack
	{
		private readonly Stack<StackValue> items = new Stack<StackValue>();

		/// <summary>
		/// Pushes a raw value wrapped in a StackValue, or a StackValue as it is.
		/// </summary>
		public void Push(object value)
		{
			items.Push(value as StackValue ?? new StackValue(value));
		}

		public StackValue Pop()
		{
			return items.Pop();
		}
	}
}

using System.Collections.Generic;

namespace Interpreter
{
	public class ValueStack
	{
		private readonly Stack<StackItem> items = new Stack<StackItem>();

		/// <summary>
		/// Pushes a raw value wrapped in a StackItem, or a StackItem as it is.
		/// </summary>
		public void Push(object value)
		{
			items.Push(value as StackItem ?? new StackItem(value));
		}

		public StackItem Pop()
		{
			return items.Pop();
		}

		public StackItem Peek()
		{
			return items.Peek();
		}
	}
}

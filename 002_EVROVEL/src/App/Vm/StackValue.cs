namespace App.Vm
{
	/// <summary>
	/// A value on the stack, with the type tests the handlers branch on.
	/// </summary>
	public class StackValue
	{
		private readonly object value;

		public StackValue(object value)
		{
			this.value = value;
		}

		public object GetValue()
		{
			return value;
		}

		public bool IsBoolean() { return value is bool; }
		public bool IsByte() { return value is byte; }
		public bool IsSByte() { return value is sbyte; }
		public bool IsInt16() { return value is short; }
		public bool IsUInt16() { return value is ushort; }
		public bool IsInt32() { return value is int; }
		public bool IsUInt32() { return value is uint; }
		public bool IsInt64() { return value is long; }
		public bool IsUInt64() { return value is ulong; }
		public bool IsSingle() { return value is float; }
		public bool IsDouble() { return value is double; }
		public bool IsDecimal() { return value is decimal; }
		public bool IsChar() { return value is char; }

		/// <summary>
		/// Integers, floating-point numbers, decimals and char; not bool. Char counts because the
		/// compares' char branches sit behind this test.
		/// </summary>
		public bool IsNumeric()
		{
			return IsByte() || IsSByte() || IsInt16() || IsUInt16() || IsInt32() || IsUInt32()
				|| IsInt64() || IsUInt64() || IsSingle() || IsDouble() || IsDecimal() || IsChar();
		}
	}
}

/*
 * Converts the numeric value on top of the operand stack to another numeric width or kind, chosen
 * by the instruction's operand and one flag bit. Execute pops one value and tests its type against
 * twelve primitive kinds in turn. Inside the matching branch, bit 4 of the instruction flags picks
 * one of two switch tables keyed by the target code, and the converted value is pushed back.
 * Whatever happens, the handler ends by reporting the Next state and advancing the program counter
 * by one, so a conversion never changes control flow.
 */
using System;

namespace App.Vm
{
	/// <summary>
	/// Handler for the conversion instruction; it keeps no fields, so all of its state lives in the
	/// frame and instruction passed to Execute.
	/// </summary>
	public class ConvertHandler : InstructionHandler
	{
		/// <summary>
		/// Reports the runtime class name, because GetType is not virtual and base.GetType()
		/// returns the same object's type, giving "ConvertHandler" here or a subclass name if one
		/// is derived.
		/// </summary>
		public override string GetTypeName()
		{
			return base.GetType().Name;
		}

		/// <summary>
		/// Pops exactly one operand and pushes at most one result, then always sets state to Next
		/// and increments programCounter. A target code outside 0 to 11, target code 0, or a source
		/// of any untested kind, leaves the popped value consumed and nothing pushed, so the stack
		/// shrinks by one.
		/// </summary>
		public override void Execute(InterpreterFrame vmContext, Instruction instruction, out ExecutionState state)
		{
			// Target codes as used by every table below: 1 to 4 give an 8-, 16-, 32- or 64-bit
			// integer whose signedness follows flag bit 4; 5 to 8 always give byte, ushort, uint
			// and ulong; 9 gives double, 10 gives float, 11 pushes null.
			int targetType = (int)instruction.Operand.GetValue();
			// The pop happens before any type test, so even an unconvertible value is removed from
			// the stack.
			StackValue value = vmContext.stack.Pop();
			// The chain is tested in a fixed order and only the first match runs; each branch
			// reads the value only after its type test succeeded, so its cast matches the stored
			// kind.
			if (value.IsInt16())
			{
				short shortValue = (short)value.GetValue();
				// With bit 4 set, codes 1 to 4 produce unsigned results, making them identical to
				// codes 5 to 8 in this table.
				if ((instruction.Flags & 4u) != 0u)
				{
					// Case 0 pushes nothing, so the popped value is dropped rather than passed
					// through.
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						// Under C#'s default unchecked context the cast keeps the low bits: a
						// short of -1 becomes byte 255.
						vmContext.stack.Push((byte)shortValue);
						break;
					case 2:
						vmContext.stack.Push((ushort)shortValue);
						break;
					case 3:
						// The short is sign-extended before reinterpretation, so -1 becomes
						// 4294967295, not 65535.
						vmContext.stack.Push((uint)shortValue);
						break;
					case 4:
						vmContext.stack.Push((ulong)shortValue);
						break;
					case 5:
						// Codes 5 to 8 give the same unsigned result in both tables, whatever flag
						// bit 4 holds.
						vmContext.stack.Push((byte)shortValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)shortValue);
						break;
					case 7:
						vmContext.stack.Push((uint)shortValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)shortValue);
						break;
					case 9:
						vmContext.stack.Push((double)shortValue);
						break;
					case 10:
						vmContext.stack.Push((float)shortValue);
						break;
					case 11:
						// Code 11 discards the converted value entirely and hands null to Push.
						vmContext.stack.Push(null);
						break;
					}
				}
				else
				{
					// With bit 4 clear, codes 1 to 4 produce signed results while 5 to 8 still
					// produce unsigned ones.
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						// Narrowing wraps: short 200 becomes sbyte -56, because 200 minus 256 is
						// -56.
						vmContext.stack.Push((sbyte)shortValue);
						break;
					case 2:
						// The short already matches the 16-bit signed target, so it is pushed
						// unchanged.
						vmContext.stack.Push(shortValue);
						break;
					case 3:
						vmContext.stack.Push((int)shortValue);
						break;
					case 4:
						vmContext.stack.Push((long)shortValue);
						break;
					case 5:
						vmContext.stack.Push((byte)shortValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)shortValue);
						break;
					case 7:
						vmContext.stack.Push((uint)shortValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)shortValue);
						break;
					case 9:
						vmContext.stack.Push((double)shortValue);
						break;
					case 10:
						vmContext.stack.Push((float)shortValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
			}
			else if (value.IsInt32())
			{
				// Int32 source; the tables mirror the short branch, with truncation now possible
				// for targets of 8 or 16 bits.
				int intValue = (int)value.GetValue();
				if ((instruction.Flags & 4u) != 0u)
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						// Only the low byte survives: 300 becomes 44, since 300 is 256 plus 44.
						vmContext.stack.Push((byte)intValue);
						break;
					case 2:
						vmContext.stack.Push((ushort)intValue);
						break;
					case 3:
						// Reinterprets the bits: int -1 becomes 4294967295.
						vmContext.stack.Push((uint)intValue);
						break;
					case 4:
						vmContext.stack.Push((ulong)intValue);
						break;
					case 5:
						vmContext.stack.Push((byte)intValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)intValue);
						break;
					case 7:
						vmContext.stack.Push((uint)intValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)intValue);
						break;
					case 9:
						vmContext.stack.Push((double)intValue);
						break;
					case 10:
						vmContext.stack.Push((float)intValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
				else
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						vmContext.stack.Push((sbyte)intValue);
						break;
					case 2:
						// Keeps the low 16 bits: 70000 becomes 4464, since 70000 minus 65536 is
						// 4464.
						vmContext.stack.Push((short)intValue);
						break;
					case 3:
						// Int32 to the 32-bit signed target needs no cast.
						vmContext.stack.Push(intValue);
						break;
					case 4:
						vmContext.stack.Push((long)intValue);
						break;
					case 5:
						vmContext.stack.Push((byte)intValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)intValue);
						break;
					case 7:
						vmContext.stack.Push((uint)intValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)intValue);
						break;
					case 9:
						vmContext.stack.Push((double)intValue);
						break;
					case 10:
						vmContext.stack.Push((float)intValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
			}
			else if (value.IsInt64())
			{
				// Int64 source; every integer target narrower than 64 bits keeps only the low
				// bits.
				long longValue = (long)value.GetValue();
				if ((instruction.Flags & 4u) != 0u)
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						vmContext.stack.Push((byte)longValue);
						break;
					case 2:
						vmContext.stack.Push((ushort)longValue);
						break;
					case 3:
						vmContext.stack.Push((uint)longValue);
						break;
					case 4:
						// Reinterprets the 64 bits: long -1 becomes 18446744073709551615.
						vmContext.stack.Push((ulong)longValue);
						break;
					case 5:
						vmContext.stack.Push((byte)longValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)longValue);
						break;
					case 7:
						vmContext.stack.Push((uint)longValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)longValue);
						break;
					case 9:
						// Longs beyond 2 to the 53rd can lose their lowest digits here, because a
						// double has a 53-bit significand.
						vmContext.stack.Push((double)longValue);
						break;
					case 10:
						vmContext.stack.Push((float)longValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
				else
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						vmContext.stack.Push((sbyte)longValue);
						break;
					case 2:
						vmContext.stack.Push((short)longValue);
						break;
					case 3:
						// The high 32 bits are dropped: 4294967297 becomes 1.
						vmContext.stack.Push((int)longValue);
						break;
					case 4:
						vmContext.stack.Push(longValue);
						break;
					case 5:
						vmContext.stack.Push((byte)longValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)longValue);
						break;
					case 7:
						vmContext.stack.Push((uint)longValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)longValue);
						break;
					case 9:
						vmContext.stack.Push((double)longValue);
						break;
					case 10:
						vmContext.stack.Push((float)longValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
			}
			else if (value.IsUInt16())
			{
				// UInt16 source; zero-extension means widening to any larger target keeps the
				// value.
				ushort ushortValue = (ushort)value.GetValue();
				if ((instruction.Flags & 4u) != 0u)
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						vmContext.stack.Push((byte)ushortValue);
						break;
					case 2:
						// Already a ushort, so the value is pushed without a cast; the same holds
						// for code 6 in both tables.
						vmContext.stack.Push(ushortValue);
						break;
					case 3:
						vmContext.stack.Push((uint)ushortValue);
						break;
					case 4:
						vmContext.stack.Push((ulong)ushortValue);
						break;
					case 5:
						vmContext.stack.Push((byte)ushortValue);
						break;
					case 6:
						vmContext.stack.Push(ushortValue);
						break;
					case 7:
						vmContext.stack.Push((uint)ushortValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)ushortValue);
						break;
					case 9:
						vmContext.stack.Push((double)ushortValue);
						break;
					case 10:
						vmContext.stack.Push((float)ushortValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
				else
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						vmContext.stack.Push((sbyte)ushortValue);
						break;
					case 2:
						// Reinterprets the 16 bits: 40000 becomes -25536, since 40000 minus 65536
						// is -25536.
						vmContext.stack.Push((short)ushortValue);
						break;
					case 3:
						vmContext.stack.Push((int)ushortValue);
						break;
					case 4:
						vmContext.stack.Push((long)ushortValue);
						break;
					case 5:
						vmContext.stack.Push((byte)ushortValue);
						break;
					case 6:
						vmContext.stack.Push(ushortValue);
						break;
					case 7:
						vmContext.stack.Push((uint)ushortValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)ushortValue);
						break;
					case 9:
						vmContext.stack.Push((double)ushortValue);
						break;
					case 10:
						vmContext.stack.Push((float)ushortValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
			}
			else if (value.IsUInt32())
			{
				// UInt32 source; the floating targets use Convert, which gives the same values as
				// plain casts for uint.
				uint uintValue = (uint)value.GetValue();
				if ((instruction.Flags & 4u) != 0u)
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						vmContext.stack.Push((byte)uintValue);
						break;
					case 2:
						vmContext.stack.Push((ushort)uintValue);
						break;
					case 3:
						// Code 3 under bit 4 already matches uint, so the value passes through, as
						// it does for code 7 in both tables.
						vmContext.stack.Push(uintValue);
						break;
					case 4:
						vmContext.stack.Push((ulong)uintValue);
						break;
					case 5:
						vmContext.stack.Push((byte)uintValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)uintValue);
						break;
					case 7:
						vmContext.stack.Push(uintValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)uintValue);
						break;
					case 9:
						// Every uint fits exactly in a double, so this conversion never rounds.
						vmContext.stack.Push((double)Convert.ToDouble(uintValue));
						break;
					case 10:
						// A float holds only 24 significant bits, so large values round:
						// 4294967295 becomes 4294967296.
						vmContext.stack.Push(Convert.ToSingle(uintValue));
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
				else
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						vmContext.stack.Push((sbyte)uintValue);
						break;
					case 2:
						vmContext.stack.Push((short)uintValue);
						break;
					case 3:
						// Reinterprets the 32 bits: 3000000000 becomes -1294967296.
						vmContext.stack.Push((int)uintValue);
						break;
					case 4:
						vmContext.stack.Push((long)uintValue);
						break;
					case 5:
						vmContext.stack.Push((byte)uintValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)uintValue);
						break;
					case 7:
						vmContext.stack.Push(uintValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)uintValue);
						break;
					case 9:
						vmContext.stack.Push((double)Convert.ToDouble(uintValue));
						break;
					case 10:
						vmContext.stack.Push(Convert.ToSingle(uintValue));
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
			}
			else if (value.IsUInt64())
			{
				// UInt64 source; codes 4 and 8 under bit 4, and code 8 with the bit clear, push
				// the value unchanged.
				ulong ulongValue = (ulong)value.GetValue();
				if ((instruction.Flags & 4u) != 0u)
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						vmContext.stack.Push((byte)ulongValue);
						break;
					case 2:
						vmContext.stack.Push((ushort)ulongValue);
						break;
					case 3:
						vmContext.stack.Push((uint)ulongValue);
						break;
					case 4:
						vmContext.stack.Push(ulongValue);
						break;
					case 5:
						vmContext.stack.Push((byte)ulongValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)ulongValue);
						break;
					case 7:
						vmContext.stack.Push((uint)ulongValue);
						break;
					case 8:
						vmContext.stack.Push(ulongValue);
						break;
					case 9:
						// Values above 2 to the 53rd round to the nearest representable double.
						vmContext.stack.Push((double)ulongValue);
						break;
					case 10:
						vmContext.stack.Push((float)ulongValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
				else
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						vmContext.stack.Push((sbyte)ulongValue);
						break;
					case 2:
						vmContext.stack.Push((short)ulongValue);
						break;
					case 3:
						// Keeps the low 32 bits and reads them as signed.
						vmContext.stack.Push((int)ulongValue);
						break;
					case 4:
						vmContext.stack.Push((long)ulongValue);
						break;
					case 5:
						vmContext.stack.Push((byte)ulongValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)ulongValue);
						break;
					case 7:
						vmContext.stack.Push((uint)ulongValue);
						break;
					case 8:
						vmContext.stack.Push(ulongValue);
						break;
					case 9:
						vmContext.stack.Push((double)ulongValue);
						break;
					case 10:
						vmContext.stack.Push((float)ulongValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
			}
			else if (value.IsDouble())
			{
				// Double source; every integer target truncates toward zero before range matters.
				double doubleValue = (double)value.GetValue();
				if ((instruction.Flags & 4u) != 0u)
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						// 3.9 becomes 3; in the default unchecked context a NaN, infinite or
						// out-of-range double yields an unspecified integer rather than an
						// exception.
						vmContext.stack.Push((byte)doubleValue);
						break;
					case 2:
						vmContext.stack.Push((ushort)doubleValue);
						break;
					case 3:
						vmContext.stack.Push((uint)doubleValue);
						break;
					case 4:
						vmContext.stack.Push((ulong)doubleValue);
						break;
					case 5:
						vmContext.stack.Push((byte)doubleValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)doubleValue);
						break;
					case 7:
						vmContext.stack.Push((uint)doubleValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)doubleValue);
						break;
					case 9:
						vmContext.stack.Push(doubleValue);
						break;
					case 10:
						vmContext.stack.Push((float)doubleValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
				else
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						vmContext.stack.Push((sbyte)doubleValue);
						break;
					case 2:
						vmContext.stack.Push((short)doubleValue);
						break;
					case 3:
						// Truncation is toward zero, so -2.7 becomes -2, not -3.
						vmContext.stack.Push((int)doubleValue);
						break;
					case 4:
						vmContext.stack.Push((long)doubleValue);
						break;
					case 5:
						vmContext.stack.Push((byte)doubleValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)doubleValue);
						break;
					case 7:
						vmContext.stack.Push((uint)doubleValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)doubleValue);
						break;
					case 9:
						vmContext.stack.Push(doubleValue);
						break;
					case 10:
						// Rounds to the nearest float; doubles beyond float range become infinity.
						vmContext.stack.Push((float)doubleValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
			}
			else if (value.IsByte())
			{
				// Byte source; every widening target preserves the value because bytes are
				// zero-extended.
				byte byteValue = (byte)value.GetValue();
				if ((instruction.Flags & 4u) != 0u)
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						// Codes 1 and 5 under bit 4 push the byte unchanged, and code 5 does so in
						// the signed table too.
						vmContext.stack.Push(byteValue);
						break;
					case 2:
						vmContext.stack.Push((ushort)byteValue);
						break;
					case 3:
						vmContext.stack.Push((uint)byteValue);
						break;
					case 4:
						vmContext.stack.Push((ulong)byteValue);
						break;
					case 5:
						vmContext.stack.Push(byteValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)byteValue);
						break;
					case 7:
						vmContext.stack.Push((uint)byteValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)byteValue);
						break;
					case 9:
						vmContext.stack.Push((double)byteValue);
						break;
					case 10:
						vmContext.stack.Push((float)byteValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
				else
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						// Bytes above 127 wrap: 200 becomes -56.
						vmContext.stack.Push((sbyte)byteValue);
						break;
					case 2:
						vmContext.stack.Push((short)byteValue);
						break;
					case 3:
						vmContext.stack.Push((int)byteValue);
						break;
					case 4:
						vmContext.stack.Push((long)byteValue);
						break;
					case 5:
						vmContext.stack.Push(byteValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)byteValue);
						break;
					case 7:
						vmContext.stack.Push((uint)byteValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)byteValue);
						break;
					case 9:
						vmContext.stack.Push((double)byteValue);
						break;
					case 10:
						vmContext.stack.Push((float)byteValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
			}
			else if (value.IsDecimal())
			{
				// Decimal source; unlike the other kinds, decimal-to-integer casts throw
				// OverflowException when the value is out of range, whether or not the context is
				// checked.
				decimal decimalValue = (decimal)value.GetValue();
				if ((instruction.Flags & 4u) != 0u)
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						// 2.9m becomes 2, since the fraction is truncated; 256m throws instead of
						// wrapping.
						vmContext.stack.Push((byte)decimalValue);
						break;
					case 2:
						vmContext.stack.Push((ushort)decimalValue);
						break;
					case 3:
						vmContext.stack.Push((uint)decimalValue);
						break;
					case 4:
						vmContext.stack.Push((ulong)decimalValue);
						break;
					case 5:
						vmContext.stack.Push((byte)decimalValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)decimalValue);
						break;
					case 7:
						vmContext.stack.Push((uint)decimalValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)decimalValue);
						break;
					case 9:
						vmContext.stack.Push((double)decimalValue);
						break;
					case 10:
						vmContext.stack.Push((float)decimalValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
				else
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						vmContext.stack.Push((sbyte)decimalValue);
						break;
					case 2:
						vmContext.stack.Push((short)decimalValue);
						break;
					case 3:
						// Truncation toward zero: -7.5m becomes -7.
						vmContext.stack.Push((int)decimalValue);
						break;
					case 4:
						vmContext.stack.Push((long)decimalValue);
						break;
					case 5:
						vmContext.stack.Push((byte)decimalValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)decimalValue);
						break;
					case 7:
						vmContext.stack.Push((uint)decimalValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)decimalValue);
						break;
					case 9:
						// The result is the nearest double, so decimals with many significant
						// digits can lose precision.
						vmContext.stack.Push((double)decimalValue);
						break;
					case 10:
						vmContext.stack.Push((float)decimalValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
			}
			else if (value.IsSByte())
			{
				// SByte source; conversions to unsigned targets reinterpret negative values after
				// sign extension.
				sbyte sbyteValue = (sbyte)value.GetValue();
				if ((instruction.Flags & 4u) != 0u)
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						// sbyte -1 becomes 255.
						vmContext.stack.Push((byte)sbyteValue);
						break;
					case 2:
						vmContext.stack.Push((ushort)sbyteValue);
						break;
					case 3:
						// Sign extension happens first, so -1 becomes 4294967295.
						vmContext.stack.Push((uint)sbyteValue);
						break;
					case 4:
						vmContext.stack.Push((ulong)sbyteValue);
						break;
					case 5:
						vmContext.stack.Push((byte)sbyteValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)sbyteValue);
						break;
					case 7:
						vmContext.stack.Push((uint)sbyteValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)sbyteValue);
						break;
					case 9:
						vmContext.stack.Push((double)sbyteValue);
						break;
					case 10:
						vmContext.stack.Push((float)sbyteValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
				else
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						// Code 1 with bit 4 clear already matches sbyte and passes through.
						vmContext.stack.Push(sbyteValue);
						break;
					case 2:
						vmContext.stack.Push((short)sbyteValue);
						break;
					case 3:
						vmContext.stack.Push((int)sbyteValue);
						break;
					case 4:
						vmContext.stack.Push((long)sbyteValue);
						break;
					case 5:
						vmContext.stack.Push((byte)sbyteValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)sbyteValue);
						break;
					case 7:
						vmContext.stack.Push((uint)sbyteValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)sbyteValue);
						break;
					case 9:
						vmContext.stack.Push((double)sbyteValue);
						break;
					case 10:
						vmContext.stack.Push((float)sbyteValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
			}
			else if (value.IsSingle())
			{
				// Float source; integer targets truncate toward zero as in the double branch.
				float floatValue = (float)value.GetValue();
				if ((instruction.Flags & 4u) != 0u)
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						vmContext.stack.Push((byte)floatValue);
						break;
					case 2:
						vmContext.stack.Push((ushort)floatValue);
						break;
					case 3:
						// 5.8f becomes 5; NaN or out-of-range floats yield an unspecified value
						// under unchecked casting.
						vmContext.stack.Push((uint)floatValue);
						break;
					case 4:
						vmContext.stack.Push((ulong)floatValue);
						break;
					case 5:
						vmContext.stack.Push((byte)floatValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)floatValue);
						break;
					case 7:
						vmContext.stack.Push((uint)floatValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)floatValue);
						break;
					case 9:
						// Widening a float to double is exact, so the double holds the same value.
						vmContext.stack.Push((double)Convert.ToDouble(floatValue));
						break;
					case 10:
						// Converting a float to float returns the same value, so code 10 leaves it
						// as it was.
						vmContext.stack.Push(Convert.ToSingle(floatValue));
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
				else
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						vmContext.stack.Push((sbyte)floatValue);
						break;
					case 2:
						vmContext.stack.Push((short)floatValue);
						break;
					case 3:
						vmContext.stack.Push((int)floatValue);
						break;
					case 4:
						vmContext.stack.Push((long)floatValue);
						break;
					case 5:
						vmContext.stack.Push((byte)floatValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)floatValue);
						break;
					case 7:
						vmContext.stack.Push((uint)floatValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)floatValue);
						break;
					case 9:
						vmContext.stack.Push((double)Convert.ToDouble(floatValue));
						break;
					case 10:
						vmContext.stack.Push(Convert.ToSingle(floatValue));
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
			}
			else if (value.IsChar())
			{
				// Char source; its 16-bit code unit is used as an unsigned number.
				char charValue = (char)value.GetValue();
				if ((instruction.Flags & 4u) != 0u)
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						// Only the low byte of the code unit remains: code unit 321 becomes 65.
						vmContext.stack.Push((byte)charValue);
						break;
					case 2:
						vmContext.stack.Push((ushort)charValue);
						break;
					case 3:
						vmContext.stack.Push((uint)charValue);
						break;
					case 4:
						vmContext.stack.Push((ulong)charValue);
						break;
					case 5:
						vmContext.stack.Push((byte)charValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)charValue);
						break;
					case 7:
						vmContext.stack.Push((uint)charValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)charValue);
						break;
					case 9:
						// The code unit becomes the number, so 'A' yields 65.0.
						vmContext.stack.Push((double)charValue);
						break;
					case 10:
						vmContext.stack.Push((float)charValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
				else
				{
					switch (targetType)
					{
					case 0:
						break;
					case 1:
						// Code units from 128 to 255 wrap to negative numbers: 200 becomes -56.
						vmContext.stack.Push((sbyte)charValue);
						break;
					case 2:
						vmContext.stack.Push((short)charValue);
						break;
					case 3:
						vmContext.stack.Push((int)charValue);
						break;
					case 4:
						vmContext.stack.Push((long)charValue);
						break;
					case 5:
						vmContext.stack.Push((byte)charValue);
						break;
					case 6:
						vmContext.stack.Push((ushort)charValue);
						break;
					case 7:
						vmContext.stack.Push((uint)charValue);
						break;
					case 8:
						vmContext.stack.Push((ulong)charValue);
						break;
					case 9:
						vmContext.stack.Push((double)charValue);
						break;
					case 10:
						vmContext.stack.Push((float)charValue);
						break;
					case 11:
						vmContext.stack.Push(null);
						break;
					}
				}
			}
			// Reached even when nothing was pushed; an exception thrown above skips both this line
			// and the counter increment, leaving the operand already popped.
			state = ExecutionState.Next;
			// Advances past this instruction only, since a conversion never jumps.
			vmContext.programCounter++;
		}
	}
}

/*
 * Pops two stack values and pushes 1 when the left one is greater than the right, or 0 otherwise,
 * then advances the program counter by one. As in the equality handler, the left value's type
 * picks the branch and the right value is converted to it, except for Int32 and Int64, which need
 * the same type on both sides. A NaN operand gives 0, but gives 1 when the 4 bit of the
 * instruction's Flags is set. Among values that are neither numeric nor boolean, only a non-null
 * left over a null right counts as greater.
 */
using System;

namespace App.Vm
{
    public class CompareGreater : InstructionHandler
    {
        public override string GetTypeName()
        {
            return base.GetType().Name;
        }

        public override void Execute(InterpreterFrame frame, Instruction instruction, out ExecutionState state)
        {
            // The first Pop() result is taken as right. Because > is not symmetric, swapping these
            // lines changes results.
            StackValue right = frame.stack.Pop();
            StackValue left = frame.stack.Pop();
            if ((!left.IsNumeric() && !left.IsBoolean()) || (!right.IsNumeric() && !right.IsBoolean()))
            {
                // Null sorts below any non-null value: null > "x" gives 0 and "x" > null gives 1,
                // while two nulls or two non-null, non-numeric values give 0.
                if (left.GetValue() == null && right.GetValue() != null)
                {
                    frame.stack.Push(0);
                }
                else if (left.GetValue() != null && right.GetValue() == null)
                {
                    frame.stack.Push(1);
                }
                else
                {
                    frame.stack.Push(0);
                }
            }
            else if (left.IsInt16())
            {
                // A right value outside the short range makes Convert.ToInt16 throw
                // OverflowException instead of producing a result.
                frame.stack.Push((short)left.GetValue() > Convert.ToInt16(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsInt32() && right.IsInt32())
            {
                frame.stack.Push((int)left.GetValue() > (int)right.GetValue() ? 1 : 0);
            }
            else if (left.IsInt64() && right.IsInt64())
            {
                frame.stack.Push((long)left.GetValue() > (long)right.GetValue() ? 1 : 0);
            }
            else if (left.IsUInt16())
            {
                frame.stack.Push((ushort)left.GetValue() > Convert.ToUInt16(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsUInt32())
            {
                frame.stack.Push((uint)left.GetValue() > Convert.ToUInt32(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsUInt64())
            {
                frame.stack.Push((ulong)left.GetValue() > Convert.ToUInt64(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsDouble())
            {
                if (!double.IsNaN((double)left.GetValue()) && !double.IsNaN(Convert.ToDouble(right.GetValue())))
                {
                    frame.stack.Push((double)left.GetValue() > Convert.ToDouble(right.GetValue()) ? 1 : 0);
                }
                else if ((instruction.Flags & 4u) != 0u)
                {
                    frame.stack.Push(1);
                }
                else
                {
                    frame.stack.Push(0);
                }
            }
            else if (left.IsByte())
            {
                frame.stack.Push((byte)left.GetValue() > Convert.ToByte(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsDecimal())
            {
                frame.stack.Push((decimal)left.GetValue() > Convert.ToDecimal(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsSByte())
            {
                frame.stack.Push((sbyte)left.GetValue() > Convert.ToSByte(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsSingle())
            {
                if (!float.IsNaN((float)left.GetValue()) && !float.IsNaN(Convert.ToSingle(right.GetValue())))
                {
                    frame.stack.Push((float)left.GetValue() > Convert.ToSingle(right.GetValue()) ? 1 : 0);
                }
                else if ((instruction.Flags & 4u) != 0u)
                {
                    frame.stack.Push(1);
                }
                else
                {
                    frame.stack.Push(0);
                }
            }
            else if (left.IsChar())
            {
                // Chars compare by UTF-16 code unit, so 'b' (98) > 'a' (97) gives 1, and 'a' (97)
                // > 'B' (66) also gives 1.
                char c = (char)left.GetValue();
                char c2 = Convert.ToChar(right.GetValue());
                frame.stack.Push((c > c2) ? 1 : 0);
            }
            else if (left.IsBoolean())
            {
                // Booleans become bytes, so only true > false (1 > 0) gives 1.
                frame.stack.Push(Convert.ToByte(left.GetValue()) > Convert.ToByte(right.GetValue()) ? 1 : 0);
            }
            else
            {
                // Any pairing that no test above matched gives 0 without comparing the values.
                frame.stack.Push(0);
            }
            state = ExecutionState.Next;
            frame.programCounter++;
        }
    }
}

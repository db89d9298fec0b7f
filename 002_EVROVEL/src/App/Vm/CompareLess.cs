/*
 * Pops two stack values and pushes 1 when the left one is less than the right, or 0 otherwise,
 * then advances the program counter by one. Here the numeric-or-boolean check comes first, with
 * the typed branches nested inside it and the null rule after it; the greater-than handler uses
 * the reverse order. The typed branches follow the left value's type and convert the right value
 * to it, except for Int32 and Int64, which need both sides to have that type. NaN operands give 0
 * unless the 4 bit of instruction.Flags is set, in which case they give 1.
 */
using System;

namespace App.Vm
{
    public class CompareLess : InstructionHandler
    {
        public override string GetTypeName()
        {
            return base.GetType().Name;
        }

        public override void Execute(InterpreterFrame frame, Instruction instruction, out ExecutionState state)
        {
            // The first Pop() result is taken as right. Swapping these lines would turn this into
            // a greater-than test.
            StackValue right = frame.stack.Pop();
            StackValue left = frame.stack.Pop();
            // Both operands must pass IsNumeric() or IsBoolean() to reach the typed comparisons;
            // otherwise only the null rule below applies.
            if ((left.IsNumeric() || left.IsBoolean()) && (right.IsNumeric() || right.IsBoolean()))
            {
                if (left.IsInt16())
                {
                    frame.stack.Push((short)left.GetValue() < Convert.ToInt16(right.GetValue()) ? 1 : 0);
                }
                else if (left.IsInt32() && right.IsInt32())
                {
                    frame.stack.Push((int)left.GetValue() < (int)right.GetValue() ? 1 : 0);
                }
                else if (left.IsInt64() && right.IsInt64())
                {
                    frame.stack.Push((long)left.GetValue() < (long)right.GetValue() ? 1 : 0);
                }
                else if (left.IsUInt16())
                {
                    frame.stack.Push((ushort)left.GetValue() < Convert.ToUInt16(right.GetValue()) ? 1 : 0);
                }
                else if (left.IsUInt32())
                {
                    frame.stack.Push((uint)left.GetValue() < Convert.ToUInt32(right.GetValue()) ? 1 : 0);
                }
                else if (left.IsUInt64())
                {
                    frame.stack.Push((ulong)left.GetValue() < Convert.ToUInt64(right.GetValue()) ? 1 : 0);
                }
                else if (left.IsDouble())
                {
                    if (!double.IsNaN((double)left.GetValue()) && !double.IsNaN(Convert.ToDouble(right.GetValue())))
                    {
                        frame.stack.Push((double)left.GetValue() < Convert.ToDouble(right.GetValue()) ? 1 : 0);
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
                    frame.stack.Push((byte)left.GetValue() < Convert.ToByte(right.GetValue()) ? 1 : 0);
                }
                else if (left.IsDecimal())
                {
                    frame.stack.Push((decimal)left.GetValue() < Convert.ToDecimal(right.GetValue()) ? 1 : 0);
                }
                else if (left.IsSByte())
                {
                    frame.stack.Push((sbyte)left.GetValue() < Convert.ToSByte(right.GetValue()) ? 1 : 0);
                }
                else if (left.IsSingle())
                {
                    if (!float.IsNaN((float)left.GetValue()) && !float.IsNaN(Convert.ToSingle(right.GetValue())))
                    {
                        frame.stack.Push((float)left.GetValue() < Convert.ToSingle(right.GetValue()) ? 1 : 0);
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
                    // Compares UTF-16 code units: 'A' (65) < 'a' (97) gives 1.
                    frame.stack.Push((char)left.GetValue() < Convert.ToChar(right.GetValue()) ? 1 : 0);
                }
                else if (left.IsBoolean())
                {
                    // false < true is the only boolean pair that gives 1, as 0 < 1.
                    frame.stack.Push(Convert.ToByte(left.GetValue()) < Convert.ToByte(right.GetValue()) ? 1 : 0);
                }
                else
                {
                    // Numeric or boolean pairs that matched no typed test above give 0.
                    frame.stack.Push(0);
                }
            }
            else if (left.GetValue() == null && right.GetValue() != null)
            {
                frame.stack.Push(1);
            }
            else
            {
                frame.stack.Push(0);
            }
            state = ExecutionState.Next;
            frame.programCounter++;
        }
    }
}

using System;

namespace App.Vm
{
    /// <summary>
    /// Pushes 1 when left is greater than right, else 0. Bit 4 of Flags decides the result when a
    /// float operand is NaN.
    /// </summary>
    public class CompareGreater : InstructionHandler
    {
        public override string GetTypeName()
        {
            return base.GetType().Name;
        }

        public override void Execute(InterpreterFrame frame, Instruction2 instruction, out ExecutionState state)
        {
            // The first atg() result is taken as right. Because > is not symmetric, swapping these
            // lines changes results.
            StackValue right = frame.stack.atg();
            StackValue left = frame.stack.atg();
            // Outside the numeric branches, any non-null value is greater than null. Null versus
            // null gives 0, and so do two non-null values.
            if ((!left.auf() && !left.aub()) || (!right.auf() && !right.aub()))
            {
                if (left.atl() == null && right.atl() != null)
                {
                    frame.stack.atd(0);
                }
                else if (left.atl() != null && right.atl() == null)
                {
                    frame.stack.atd(1);
                }
                else
                {
                    frame.stack.atd(0);
                }
            }
            else if (left.atu())
            {
                // The right operand is converted to the left's type. Out-of-range values throw,
                // e.g. -40000 for Int16.
                frame.stack.atd((short)left.atl() > Convert.ToInt16(right.atl()) ? 1 : 0);
            }
            else if (left.atw() && right.atw())
            {
                // Direct casts need both boxed values to be exactly this type, which is why right
                // is checked too.
                frame.stack.atd((int)left.atl() > (int)right.atl() ? 1 : 0);
            }
            else if (left.atx() && right.atx())
            {
                frame.stack.atd((long)left.atl() > (long)right.atl() ? 1 : 0);
            }
            else if (left.atr())
            {
                frame.stack.atd((ushort)left.atl() > Convert.ToUInt16(right.atl()) ? 1 : 0);
            }
            else if (left.ats())
            {
                frame.stack.atd((uint)left.atl() > Convert.ToUInt32(right.atl()) ? 1 : 0);
            }
            else if (left.att())
            {
                frame.stack.atd((ulong)left.atl() > Convert.ToUInt64(right.atl()) ? 1 : 0);
            }
            else if (left.atz())
            {
                if (!double.IsNaN((double)left.atl()) && !double.IsNaN(Convert.ToDouble(right.atl())))
                {
                    frame.stack.atd((double)left.atl() > Convert.ToDouble(right.atl()) ? 1 : 0);
                }
                else if ((instruction.Flags & 4u) != 0u)
                {
                    frame.stack.atd(1);
                }
                else
                {
                    frame.stack.atd(0);
                }
            }
            else if (left.atp())
            {
                frame.stack.atd((byte)left.atl() > Convert.ToByte(right.atl()) ? 1 : 0);
            }
            else if (left.aty())
            {
                frame.stack.atd((decimal)left.atl() > Convert.ToDecimal(right.atl()) ? 1 : 0);
            }
            else if (left.atq())
            {
                frame.stack.atd((sbyte)left.atl() > Convert.ToSByte(right.atl()) ? 1 : 0);
            }
            else if (left.aue())
            {
                if (!float.IsNaN((float)left.atl()) && !float.IsNaN(Convert.ToSingle(right.atl())))
                {
                    frame.stack.atd((float)left.atl() > Convert.ToSingle(right.atl()) ? 1 : 0);
                }
                else if ((instruction.Flags & 4u) != 0u)
                {
                    frame.stack.atd(1);
                }
                else
                {
                    frame.stack.atd(0);
                }
            }
            else if (left.aua())
            {
                char c = (char)left.atl();
                // Convert.ToChar throws InvalidCastException for floating-point, decimal or bool
                // right operands.
                char c2 = Convert.ToChar(right.atl());
                frame.stack.atd((c > c2) ? 1 : 0);
            }
            else if (left.aub())
            {
                frame.stack.atd(Convert.ToByte(left.atl()) > Convert.ToByte(right.atl()) ? 1 : 0);
            }
            else
            {
                // Operand kinds not matched above never count as greater.
                frame.stack.atd(0);
            }
            state = ExecutionState.Next;
            frame.programCounter++;
        }
    }
}

using System;

namespace App.Vm
{
    /// <summary>
    /// Pushes 1 when the operands are equal and 0 otherwise, then advances to the next instruction.
    /// </summary>
    public class CompareEqual : InstructionHandler
    {
        public override string GetTypeName()
        {
            return base.GetType().Name;
        }

        public override void Execute(InterpreterFrame frame, Instruction2 instruction, out ExecutionState state)
        {
            // The first atg() result is taken as the right operand. Swapping these two lines swaps
            // the operands in every typed branch below.
            StackValue right = frame.stack.atg();
            StackValue left = frame.stack.atg();
            // If either side passes neither auf() nor aub(), only a pair of nulls counts as equal.
            // Any pair with a non-null value gives 0.
            if ((!left.auf() && !left.aub()) || (!right.auf() && !right.aub()))
            {
                if (left.atl() == null && right.atl() == null)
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
                // The right operand goes through Convert, so its width may differ from the left's.
                // An out-of-range value throws OverflowException, e.g. 40000 for Int16.
                frame.stack.atd((short)left.atl() == Convert.ToInt16(right.atl()) ? 1 : 0);
            }
            else if (left.atw() && right.atw())
            {
                // Unboxing casts need the exact boxed type, so both sides must pass atw().
                frame.stack.atd((int)left.atl() == (int)right.atl() ? 1 : 0);
            }
            else if (left.atx() && right.atx())
            {
                frame.stack.atd((long)left.atl() == (long)right.atl() ? 1 : 0);
            }
            else if (left.atr())
            {
                frame.stack.atd((ushort)left.atl() == Convert.ToUInt16(right.atl()) ? 1 : 0);
            }
            else if (left.ats())
            {
                frame.stack.atd((uint)left.atl() == Convert.ToUInt32(right.atl()) ? 1 : 0);
            }
            else if (left.att())
            {
                frame.stack.atd((ulong)left.atl() == Convert.ToUInt64(right.atl()) ? 1 : 0);
            }
            else if (left.atz())
            {
                // NaN is unequal to everything, including itself. Flags is not read here, unlike
                // in the ordered compares.
                if (!double.IsNaN((double)left.atl()) && !double.IsNaN(Convert.ToDouble(right.atl())))
                {
                    frame.stack.atd((double)left.atl() == Convert.ToDouble(right.atl()) ? 1 : 0);
                }
                else
                {
                    frame.stack.atd(0);
                }
            }
            else if (left.atp())
            {
                frame.stack.atd((byte)left.atl() == Convert.ToByte(right.atl()) ? 1 : 0);
            }
            else if (left.aty())
            {
                frame.stack.atd((decimal)left.atl() == Convert.ToDecimal(right.atl()) ? 1 : 0);
            }
            else if (left.atq())
            {
                frame.stack.atd((sbyte)left.atl() == Convert.ToSByte(right.atl()) ? 1 : 0);
            }
            else if (left.aue())
            {
                if (!float.IsNaN((float)left.atl()) && !float.IsNaN(Convert.ToSingle(right.atl())))
                {
                    frame.stack.atd((float)left.atl() == Convert.ToSingle(right.atl()) ? 1 : 0);
                }
                else
                {
                    frame.stack.atd(0);
                }
            }
            else if (left.aua())
            {
                frame.stack.atd((char)left.atl() == Convert.ToChar(right.atl()) ? 1 : 0);
            }
            else if (left.aub())
            {
                frame.stack.atd(Convert.ToByte(left.atl()) == Convert.ToByte(right.atl()) ? 1 : 0);
            }
            else
            {
                // Both sides are object here, so == tests reference identity. Two separately boxed
                // equal values give 0.
                if (left.atl() == right.atl())
                {
                    frame.stack.atd(1);
                }
                else
                {
                    frame.stack.atd(0);
                }
            }
            state = ExecutionState.Next;
            frame.programCounter++;
        }
    }
}

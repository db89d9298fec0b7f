using System;

namespace App.Vm
{
    /// <summary>
    /// Pushes 1 when left is less than right, else 0, then advances to the next instruction.
    /// </summary>
    public class CompareLess : InstructionHandler
    {
        public override string GetTypeName()
        {
            return base.GetType().Name;
        }

        public override void Execute(InterpreterFrame frame, Instruction2 instruction, out ExecutionState state)
        {
            // The first atg() result is taken as right. Swapping these lines would turn this into
            // a greater-than test.
            StackValue right = frame.stack.atg();
            StackValue left = frame.stack.atg();
            // This guard is the logical inverse of the one in CompareEqual and CompareGreater.
            // Here the typed branches sit inside it, and null handling comes after.
            if ((left.auf() || left.aub()) && (right.auf() || right.aub()))
            {
                if (left.atu())
                {
                    // The right operand is converted to the left's type. An out-of-range value
                    // throws OverflowException, e.g. 70000 for Int16.
                    frame.stack.atd((short)left.atl() < Convert.ToInt16(right.atl()) ? 1 : 0);
                }
                else if (left.atw() && right.atw())
                {
                    // Unboxing casts need the exact boxed type on both sides, so mixed int/long
                    // pairs skip this branch.
                    frame.stack.atd((int)left.atl() < (int)right.atl() ? 1 : 0);
                }
                else if (left.atx() && right.atx())
                {
                    frame.stack.atd((long)left.atl() < (long)right.atl() ? 1 : 0);
                }
                else if (left.atr())
                {
                    frame.stack.atd((ushort)left.atl() < Convert.ToUInt16(right.atl()) ? 1 : 0);
                }
                else if (left.ats())
                {
                    frame.stack.atd((uint)left.atl() < Convert.ToUInt32(right.atl()) ? 1 : 0);
                }
                else if (left.att())
                {
                    frame.stack.atd((ulong)left.atl() < Convert.ToUInt64(right.atl()) ? 1 : 0);
                }
                else if (left.atz())
                {
                    if (!double.IsNaN((double)left.atl()) && !double.IsNaN(Convert.ToDouble(right.atl())))
                    {
                        frame.stack.atd((double)left.atl() < Convert.ToDouble(right.atl()) ? 1 : 0);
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
                    frame.stack.atd((byte)left.atl() < Convert.ToByte(right.atl()) ? 1 : 0);
                }
                else if (left.aty())
                {
                    frame.stack.atd((decimal)left.atl() < Convert.ToDecimal(right.atl()) ? 1 : 0);
                }
                else if (left.atq())
                {
                    frame.stack.atd((sbyte)left.atl() < Convert.ToSByte(right.atl()) ? 1 : 0);
                }
                else if (left.aue())
                {
                    if (!float.IsNaN((float)left.atl()) && !float.IsNaN(Convert.ToSingle(right.atl())))
                    {
                        frame.stack.atd((float)left.atl() < Convert.ToSingle(right.atl()) ? 1 : 0);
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
                    frame.stack.atd((char)left.atl() < Convert.ToChar(right.atl()) ? 1 : 0);
                }
                else if (left.aub())
                {
                    frame.stack.atd(Convert.ToByte(left.atl()) < Convert.ToByte(right.atl()) ? 1 : 0);
                }
                else
                {
                    // Pairs that pass the guard but match no typed branch give 0.
                    frame.stack.atd(0);
                }
            }
            else if (left.atl() == null && right.atl() != null)
            {
                frame.stack.atd(1);
            }
            else
            {
                frame.stack.atd(0);
            }
            state = ExecutionState.Next;
            frame.programCounter++;
        }
    }
}

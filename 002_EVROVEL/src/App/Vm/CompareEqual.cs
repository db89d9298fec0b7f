/*
 * Pops two stack values, tests them for equality and pushes the int 1 when they are equal or 0
 * otherwise, then moves to the next instruction. The left value's type mainly picks the branch,
 * and the right value is converted to that type with Convert. Only the Int32 and Int64 branches
 * require both sides to already have the same type. A NaN on either side of a double or float test
 * always gives 0. Values that are neither numeric nor boolean are equal only when both are null.
 */
using System;

namespace App.Vm
{
    public class CompareEqual : InstructionHandler
    {
        public override string GetTypeName()
        {
            return base.GetType().Name;
        }

        /// <summary>
        /// Needs at least two values on frame.stack; one result replaces both, so the stack shrinks
        /// by one.
        /// </summary>
        public override void Execute(InterpreterFrame frame, Instruction instruction, out ExecutionState state)
        {
            // The first Pop() result is taken as the right operand. Swapping these two lines swaps
            // the operands in every typed branch below.
            StackValue right = frame.stack.Pop();
            StackValue left = frame.stack.Pop();
            // If either side passes neither IsNumeric() nor IsBoolean(), only a pair of nulls
            // counts as equal. Any pair with a non-null value gives 0.
            if ((!left.IsNumeric() && !left.IsBoolean()) || (!right.IsNumeric() && !right.IsBoolean()))
            {
                if (left.GetValue() == null && right.GetValue() == null)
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
                // Right is narrowed with Convert.ToInt16, so a right Int32 of 7 equals a left
                // short 7, while a right value outside the short range, such as 40000, makes
                // Convert throw OverflowException.
                frame.stack.Push((short)left.GetValue() == Convert.ToInt16(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsInt32() && right.IsInt32())
            {
                // Unboxing casts need the exact boxed type, so both sides must pass IsInt32().
                frame.stack.Push((int)left.GetValue() == (int)right.GetValue() ? 1 : 0);
            }
            else if (left.IsInt64() && right.IsInt64())
            {
                frame.stack.Push((long)left.GetValue() == (long)right.GetValue() ? 1 : 0);
            }
            else if (left.IsUInt16())
            {
                frame.stack.Push((ushort)left.GetValue() == Convert.ToUInt16(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsUInt32())
            {
                frame.stack.Push((uint)left.GetValue() == Convert.ToUInt32(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsUInt64())
            {
                frame.stack.Push((ulong)left.GetValue() == Convert.ToUInt64(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsDouble())
            {
                // If either side is NaN the result is 0, so NaN never equals anything, itself
                // included.
                if (!double.IsNaN((double)left.GetValue()) && !double.IsNaN(Convert.ToDouble(right.GetValue())))
                {
                    frame.stack.Push((double)left.GetValue() == Convert.ToDouble(right.GetValue()) ? 1 : 0);
                }
                else
                {
                    frame.stack.Push(0);
                }
            }
            else if (left.IsByte())
            {
                frame.stack.Push((byte)left.GetValue() == Convert.ToByte(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsDecimal())
            {
                frame.stack.Push((decimal)left.GetValue() == Convert.ToDecimal(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsSByte())
            {
                frame.stack.Push((sbyte)left.GetValue() == Convert.ToSByte(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsSingle())
            {
                if (!float.IsNaN((float)left.GetValue()) && !float.IsNaN(Convert.ToSingle(right.GetValue())))
                {
                    frame.stack.Push((float)left.GetValue() == Convert.ToSingle(right.GetValue()) ? 1 : 0);
                }
                else
                {
                    frame.stack.Push(0);
                }
            }
            else if (left.IsChar())
            {
                frame.stack.Push((char)left.GetValue() == Convert.ToChar(right.GetValue()) ? 1 : 0);
            }
            else if (left.IsBoolean())
            {
                // Both sides go through Convert.ToByte, so true becomes 1 and false becomes 0: a
                // right numeric 1 equals true, but a right 2 does not.
                frame.stack.Push(Convert.ToByte(left.GetValue()) == Convert.ToByte(right.GetValue()) ? 1 : 0);
            }
            else
            {
                // Reached only when none of the tests above matched; the == here is applied
                // directly to the two objects that GetValue() returns.
                if (left.GetValue() == right.GetValue())
                {
                    frame.stack.Push(1);
                }
                else
                {
                    frame.stack.Push(0);
                }
            }
            state = ExecutionState.Next;
            // Every path advances by exactly one instruction; this handler never jumps.
            frame.programCounter++;
        }
    }
}

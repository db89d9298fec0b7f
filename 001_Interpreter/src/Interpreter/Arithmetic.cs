/*
 * Binary arithmetic for a stack-based interpreter: addition, subtraction and division handlers,
 * plus three handlers that only report their type name. Each arithmetic Execute pops the right
 * operand and then the left one from vmContext.Stack. It picks the working type from the left
 * value's kind and converts the right value to that type with System.Convert. It then applies the
 * operator, checked or unchecked according to the CheckOverflow bit of instruction.Flags, and
 * re-types the result through the Unsigned bit before pushing it. Callers must push the left
 * operand before the right. The only shared state these handlers change is the stack and
 * vmContext.ProgramCounter, which moves forward by one after each successful push.
 */
using System;

namespace Interpreter
{
    /// <summary>
    /// 加法计算
    /// </summary>
    public class AddInstruction : InstructionHandler
    {
        /// <summary>
        /// Returns the runtime type's name through GetType(), so this yields "AddInstruction" with
        /// no stored string, and a subclass would report its own name instead.
        /// </summary>
        public override string GetHandlerName()
        {
            return GetType().Name;
        }

        /// <summary>
        /// Takes two values, combines them according to the left operand's kind and pushes one
        /// result. The CheckOverflow bit of Flags turns on overflow checking, and the Unsigned bit
        /// casts signed results to the unsigned type of the same width. No other bits of Flags are
        /// read here. If any step throws, both values have already been taken and ProgramCounter
        /// is not advanced.
        /// </summary>
        public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
        {
            // The right operand is taken first because it is on top of the stack. A program that
            // pushes 7 and then 2 gets elementRight = 2 and elementLeft = 7. For addition the
            // order only decides which value fixes the result kind.
            var elementRight = vmContext.Stack.Pop();
            // Only the left value's kind selects a branch below, and the right value of any kind
            // is converted to it. Left int 5 plus right double 2.5 adds Convert.ToInt32(2.5),
            // which rounds half to even and gives 2, so int 7 is pushed. Left double 5.0 plus
            // right int 2 pushes double 7.0.
            var elementLeft = vmContext.Stack.Pop();

            // Inside checked, integer overflow throws OverflowException; the unchecked branches
            // wrap instead. For Int32 and Int64 the addition itself overflows, so int 2147483647 +
            // 1 throws here. For Int16, SByte, Byte, UInt16 and Char the operands widen to int
            // first, so only the narrowing cast can throw.
            if ((instruction.Flags & (uint)InstructionFlags.CheckOverflow) != 0)
            {
                // With Unsigned set, the sum is formed in at least int width and then cast to the
                // unsigned type of the same width. In this checked branch a negative result
                // throws, so -1 + 0 in the IsInt32() branch fails instead of yielding 4294967295.
                if ((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    // Unsigned changes the outcome only for Int16, Int32, Int64 and SByte left
                    // values. The other kinds get the same cast as in the signed branch. SByte
                    // maps to byte, so sbyte 100 + 100 forms int 200 and is pushed here as byte
                    // 200, while the signed checked branch below throws on the same input.
                    if ((elementLeft.IsInt16()) == true)
                        vmContext.Stack.Push(checked((ushort)(((short)elementLeft.GetValue()) + System.Convert.ToInt16(elementRight.GetValue()))));
                    else if ((elementLeft.IsInt32()) == true)
                        vmContext.Stack.Push(checked((uint)(((int)elementLeft.GetValue()) + System.Convert.ToInt32(elementRight.GetValue()))));
                    else if ((elementLeft.IsInt64()) == true)
                        vmContext.Stack.Push(checked((ulong)(((long)elementLeft.GetValue()) + System.Convert.ToInt64(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt16()) == true)
                        vmContext.Stack.Push(checked((ushort)(((ushort)elementLeft.GetValue()) + System.Convert.ToUInt16(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt32()) == true)
                        vmContext.Stack.Push(checked((uint)(((uint)elementLeft.GetValue()) + System.Convert.ToUInt32(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt64()) == true)
                        vmContext.Stack.Push(checked((ulong)(((ulong)elementLeft.GetValue()) + System.Convert.ToUInt64(elementRight.GetValue()))));
                    else if ((elementLeft.IsDouble()) == true)
                        vmContext.Stack.Push((double)(((double)elementLeft.GetValue()) + System.Convert.ToDouble(elementRight.GetValue())));
                    else if ((elementLeft.IsByte()) == true)
                        vmContext.Stack.Push(checked((byte)(((byte)elementLeft.GetValue()) + System.Convert.ToByte(elementRight.GetValue()))));
                    else if ((elementLeft.IsDecimal()) == true)
                        vmContext.Stack.Push(checked((decimal)(((decimal)elementLeft.GetValue()) + System.Convert.ToDecimal(elementRight.GetValue()))));
                    else if ((elementLeft.IsSByte()) == true)
                        vmContext.Stack.Push(checked((byte)(((sbyte)elementLeft.GetValue()) + System.Convert.ToSByte(elementRight.GetValue()))));
                    else if ((elementLeft.IsSingle()) == true)
                        vmContext.Stack.Push((float)(((float)elementLeft.GetValue()) + System.Convert.ToSingle(elementRight.GetValue())));
                    else if ((elementLeft.IsChar()) == true)
                        vmContext.Stack.Push(checked((char)(((char)elementLeft.GetValue()) + System.Convert.ToChar(elementRight.GetValue()))));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
                else
                {
                    // Each kind is cast back to its own type, so the pushed value keeps the left
                    // operand's kind. Char 'a' (97) plus int 1 converts the 1 with Convert.ToChar,
                    // sums to 98 and pushes char 'b'. Convert itself throws for some pairs
                    // regardless of CheckOverflow: Convert.ToInt16 of int 40000 raises
                    // OverflowException, and Convert.ToChar of a double raises
                    // InvalidCastException.
                    if ((elementLeft.IsInt16()) == true)
                        vmContext.Stack.Push(checked((short)(((short)elementLeft.GetValue()) + System.Convert.ToInt16(elementRight.GetValue()))));
                    else if ((elementLeft.IsInt32()) == true)
                        vmContext.Stack.Push(checked((int)(((int)elementLeft.GetValue()) + System.Convert.ToInt32(elementRight.GetValue()))));
                    else if ((elementLeft.IsInt64()) == true)
                        vmContext.Stack.Push(checked((long)(((long)elementLeft.GetValue()) + System.Convert.ToInt64(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt16()) == true)
                        vmContext.Stack.Push(checked((ushort)(((ushort)elementLeft.GetValue()) + System.Convert.ToUInt16(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt32()) == true)
                        vmContext.Stack.Push(checked((uint)(((uint)elementLeft.GetValue()) + System.Convert.ToUInt32(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt64()) == true)
                        vmContext.Stack.Push(checked((ulong)(((ulong)elementLeft.GetValue()) + System.Convert.ToUInt64(elementRight.GetValue()))));
                    else if ((elementLeft.IsDouble()) == true)
                        vmContext.Stack.Push((double)(((double)elementLeft.GetValue()) + System.Convert.ToDouble(elementRight.GetValue())));
                    else if ((elementLeft.IsByte()) == true)
                        vmContext.Stack.Push(checked((byte)(((byte)elementLeft.GetValue()) + System.Convert.ToByte(elementRight.GetValue()))));
                    else if ((elementLeft.IsDecimal()) == true)
                        vmContext.Stack.Push((decimal)(((decimal)elementLeft.GetValue()) + System.Convert.ToDecimal(elementRight.GetValue())));
                    else if ((elementLeft.IsSByte()) == true)
                        vmContext.Stack.Push(checked((sbyte)(((sbyte)elementLeft.GetValue()) + System.Convert.ToSByte(elementRight.GetValue()))));
                    else if ((elementLeft.IsSingle()) == true)
                        vmContext.Stack.Push((float)(((float)elementLeft.GetValue()) + System.Convert.ToSingle(elementRight.GetValue())));
                    else if ((elementLeft.IsChar()) == true)
                        vmContext.Stack.Push(checked((char)(((char)elementLeft.GetValue()) + System.Convert.ToChar(elementRight.GetValue()))));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
            }
            else
            {
                // In both unchecked branches narrow integer sums wrap to the target width instead
                // of throwing. Byte 200 + 100 forms int 300, and the byte cast keeps 300 - 256 =
                // 44. The right value is still converted by System.Convert, which range-checks on
                // its own: a byte left value with right int 300 throws OverflowException even
                // here.
                if ((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    // A left value of -1 in the IsInt32() branch plus 0 is pushed as uint 4294967295.
                    // A left value of -1 in the IsSByte() branch plus 0 is pushed as byte 255.
                    if ((elementLeft.IsInt16()) == true)
                        vmContext.Stack.Push((ushort)(((short)elementLeft.GetValue()) + System.Convert.ToInt16(elementRight.GetValue())));
                    else if ((elementLeft.IsInt32()) == true)
                        vmContext.Stack.Push((uint)(((int)elementLeft.GetValue()) + System.Convert.ToInt32(elementRight.GetValue())));
                    else if ((elementLeft.IsInt64()) == true)
                        vmContext.Stack.Push((ulong)(((long)elementLeft.GetValue()) + System.Convert.ToInt64(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt16()) == true)
                        vmContext.Stack.Push((ushort)(((ushort)elementLeft.GetValue()) + System.Convert.ToUInt16(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt32()) == true)
                        vmContext.Stack.Push((uint)(((uint)elementLeft.GetValue()) + System.Convert.ToUInt32(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt64()) == true)
                        vmContext.Stack.Push((ulong)(((ulong)elementLeft.GetValue()) + System.Convert.ToUInt64(elementRight.GetValue())));
                    else if ((elementLeft.IsDouble()) == true)
                        vmContext.Stack.Push((double)(((double)elementLeft.GetValue()) + System.Convert.ToDouble(elementRight.GetValue())));
                    else if ((elementLeft.IsByte()) == true)
                        vmContext.Stack.Push((byte)(((byte)elementLeft.GetValue()) + System.Convert.ToByte(elementRight.GetValue())));
                    else if ((elementLeft.IsDecimal()) == true)
                        vmContext.Stack.Push((decimal)(((decimal)elementLeft.GetValue()) + System.Convert.ToDecimal(elementRight.GetValue())));
                    else if ((elementLeft.IsSByte()) == true)
                        vmContext.Stack.Push((byte)(((sbyte)elementLeft.GetValue()) + System.Convert.ToSByte(elementRight.GetValue())));
                    else if ((elementLeft.IsSingle()) == true)
                        vmContext.Stack.Push((float)(((float)elementLeft.GetValue()) + System.Convert.ToSingle(elementRight.GetValue())));
                    else if ((elementLeft.IsChar()) == true)
                        vmContext.Stack.Push((char)(((char)elementLeft.GetValue()) + System.Convert.ToChar(elementRight.GetValue())));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
                else
                {
                    // Plain signed addition with wrap-around: short 32767 + 1 is formed as int
                    // 32768, and the short cast turns it into -32768. Double and float sums that
                    // exceed their range become infinity in this branch just as in the checked
                    // ones.
                    if ((elementLeft.IsInt16()) == true)
                        vmContext.Stack.Push((short)(((short)elementLeft.GetValue()) + System.Convert.ToInt16(elementRight.GetValue())));
                    else if ((elementLeft.IsInt32()) == true)
                        vmContext.Stack.Push((int)(((int)elementLeft.GetValue()) + System.Convert.ToInt32(elementRight.GetValue())));
                    else if ((elementLeft.IsInt64()) == true)
                        vmContext.Stack.Push((long)(((long)elementLeft.GetValue()) + System.Convert.ToInt64(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt16()) == true)
                        vmContext.Stack.Push((ushort)(((ushort)elementLeft.GetValue()) + System.Convert.ToUInt16(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt32()) == true)
                        vmContext.Stack.Push((uint)(((uint)elementLeft.GetValue()) + System.Convert.ToUInt32(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt64()) == true)
                        vmContext.Stack.Push((ulong)(((ulong)elementLeft.GetValue()) + System.Convert.ToUInt64(elementRight.GetValue())));
                    else if ((elementLeft.IsDouble()) == true)
                        vmContext.Stack.Push((double)(((double)elementLeft.GetValue()) + System.Convert.ToDouble(elementRight.GetValue())));
                    else if ((elementLeft.IsByte()) == true)
                        vmContext.Stack.Push((byte)(((byte)elementLeft.GetValue()) + System.Convert.ToByte(elementRight.GetValue())));
                    else if ((elementLeft.IsDecimal()) == true)
                        vmContext.Stack.Push((decimal)(((decimal)elementLeft.GetValue()) + System.Convert.ToDecimal(elementRight.GetValue())));
                    else if ((elementLeft.IsSByte()) == true)
                        vmContext.Stack.Push((sbyte)(((sbyte)elementLeft.GetValue()) + System.Convert.ToSByte(elementRight.GetValue())));
                    else if ((elementLeft.IsSingle()) == true)
                        vmContext.Stack.Push((float)(((float)elementLeft.GetValue()) + System.Convert.ToSingle(elementRight.GetValue())));
                    else if ((elementLeft.IsChar()) == true)
                        vmContext.Stack.Push((char)(((char)elementLeft.GetValue()) + System.Convert.ToChar(elementRight.GetValue())));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
            }

            {
                // This point is reached only after a result has been pushed, so every throwing
                // path above leaves ProgramCounter untouched.
                state = ExecutionState.Continue;
                // ProgramCounter is incremented exactly once per successful execution; this handler
                // never changes it by any other amount.
                vmContext.ProgramCounter++;
                // Both Execute outcomes are visible to the caller: a normal return with state set
                // to Continue, or an exception raised before state is assigned.
                return;
            }
        }
    }

    /// <summary>
    /// 除法计算
    /// </summary>
    public class DivideInstruction : InstructionHandler
    {
        /// <summary>
        /// Reads the name from the runtime type, so it stays correct if the class is renamed and
        /// always matches GetType().Name.
        /// </summary>
        public override string GetHandlerName()
        {
            return GetType().Name;
        }

        /// <summary>
        /// Pops the divisor and then the dividend, and pushes their quotient in the dividend's kind
        /// under the same CheckOverflow and Unsigned rules as addition. Integer and char division
        /// truncate toward zero. A zero divisor of an integer, char or decimal kind throws
        /// DivideByZeroException in every branch, checked or not. For double and float, 1.0 / 0
        /// gives infinity and 0.0 / 0 gives NaN.
        /// </summary>
        public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
        {
            // The divisor sits on top of the stack, so pushing 7 and then 2 computes 7 / 2 = 3,
            // not 2 / 7.
            var elementRight = vmContext.Stack.Pop();
            // The divisor is converted to the dividend's kind before dividing. Dividend int 7 with
            // divisor double 2.6 becomes 7 / Convert.ToInt32(2.6) = 7 / 3 = 2, not about 2.69. A
            // double divisor such as 0.4 rounds to 0 and throws DivideByZeroException, even though
            // the original value was not zero.
            var elementLeft = vmContext.Stack.Pop();

            // As with addition, CheckOverflow only affects integer results. Float and double behave
            // the same either way, and decimal throws on overflow in both branches.
            if ((instruction.Flags & (uint)InstructionFlags.CheckOverflow) != 0)
            {
                // Unsigned with checking throws only when the truncated quotient is negative.
                // Int32 -1 / 2 truncates to 0 and is pushed as uint 0 without error, while -7 / 2
                // fails. Already-unsigned kinds get the same cast as in the signed branch, so
                // Unsigned makes no difference for them.
                if ((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    // Integer division truncates toward zero, so -7 / 2 gives -3. With Unsigned that
                    // -3 is then cast to the unsigned type of the same width, which throws
                    // OverflowException in this checked branch.
                    if ((elementLeft.IsInt16()) == true)
                        vmContext.Stack.Push(checked((ushort)(((short)elementLeft.GetValue()) / System.Convert.ToInt16(elementRight.GetValue()))));
                    else if ((elementLeft.IsInt32()) == true)
                        vmContext.Stack.Push(checked((uint)(((int)elementLeft.GetValue()) / System.Convert.ToInt32(elementRight.GetValue()))));
                    else if ((elementLeft.IsInt64()) == true)
                        vmContext.Stack.Push(checked((ulong)(((long)elementLeft.GetValue()) / System.Convert.ToInt64(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt16()) == true)
                        vmContext.Stack.Push(checked((ushort)(((ushort)elementLeft.GetValue()) / System.Convert.ToUInt16(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt32()) == true)
                        vmContext.Stack.Push(checked((uint)(((uint)elementLeft.GetValue()) / System.Convert.ToUInt32(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt64()) == true)
                        vmContext.Stack.Push(checked((ulong)(((ulong)elementLeft.GetValue()) / System.Convert.ToUInt64(elementRight.GetValue()))));
                    else if ((elementLeft.IsDouble()) == true)
                        vmContext.Stack.Push((double)(((double)elementLeft.GetValue()) / System.Convert.ToDouble(elementRight.GetValue())));
                    else if ((elementLeft.IsByte()) == true)
                        vmContext.Stack.Push(checked((byte)(((byte)elementLeft.GetValue()) / System.Convert.ToByte(elementRight.GetValue()))));
                    else if ((elementLeft.IsDecimal()) == true)
                        vmContext.Stack.Push(checked((decimal)(((decimal)elementLeft.GetValue()) / System.Convert.ToDecimal(elementRight.GetValue()))));
                    else if ((elementLeft.IsSByte()) == true)
                        vmContext.Stack.Push(checked((byte)(((sbyte)elementLeft.GetValue()) / System.Convert.ToSByte(elementRight.GetValue()))));
                    else if ((elementLeft.IsSingle()) == true)
                        vmContext.Stack.Push((float)(((float)elementLeft.GetValue()) / System.Convert.ToSingle(elementRight.GetValue())));
                    else if ((elementLeft.IsChar()) == true)
                        vmContext.Stack.Push(checked((char)(((char)elementLeft.GetValue()) / System.Convert.ToChar(elementRight.GetValue()))));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
                else
                {
                    // Narrow signed kinds can overflow in division only when MinValue is divided
                    // by -1. Short -32768 / -1 is formed as int 32768, so the checked cast to
                    // short throws here, and sbyte -128 / -1 behaves the same way with a result of
                    // 128.
                    if ((elementLeft.IsInt16()) == true)
                        vmContext.Stack.Push(checked((short)(((short)elementLeft.GetValue()) / System.Convert.ToInt16(elementRight.GetValue()))));
                    else if ((elementLeft.IsInt32()) == true)
                        vmContext.Stack.Push(checked((int)(((int)elementLeft.GetValue()) / System.Convert.ToInt32(elementRight.GetValue()))));
                    else if ((elementLeft.IsInt64()) == true)
                        vmContext.Stack.Push(checked((long)(((long)elementLeft.GetValue()) / System.Convert.ToInt64(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt16()) == true)
                        vmContext.Stack.Push(checked((ushort)(((ushort)elementLeft.GetValue()) / System.Convert.ToUInt16(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt32()) == true)
                        vmContext.Stack.Push(checked((uint)(((uint)elementLeft.GetValue()) / System.Convert.ToUInt32(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt64()) == true)
                        vmContext.Stack.Push(checked((ulong)(((ulong)elementLeft.GetValue()) / System.Convert.ToUInt64(elementRight.GetValue()))));
                    else if ((elementLeft.IsDouble()) == true)
                        vmContext.Stack.Push((double)(((double)elementLeft.GetValue()) / System.Convert.ToDouble(elementRight.GetValue())));
                    else if ((elementLeft.IsByte()) == true)
                        vmContext.Stack.Push(checked((byte)(((byte)elementLeft.GetValue()) / System.Convert.ToByte(elementRight.GetValue()))));
                    else if ((elementLeft.IsDecimal()) == true)
                        vmContext.Stack.Push((decimal)(((decimal)elementLeft.GetValue()) / System.Convert.ToDecimal(elementRight.GetValue())));
                    else if ((elementLeft.IsSByte()) == true)
                        vmContext.Stack.Push(checked((sbyte)(((sbyte)elementLeft.GetValue()) / System.Convert.ToSByte(elementRight.GetValue()))));
                    else if ((elementLeft.IsSingle()) == true)
                        vmContext.Stack.Push((float)(((float)elementLeft.GetValue()) / System.Convert.ToSingle(elementRight.GetValue())));
                    else if ((elementLeft.IsChar()) == true)
                        vmContext.Stack.Push(checked((char)(((char)elementLeft.GetValue()) / System.Convert.ToChar(elementRight.GetValue()))));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
            }
            else
            {
                // Unsigned widens what the result can hold: sbyte -128 / -1 forms int 128, and the
                // byte cast in this branch keeps 128, a value the signed branches below cannot
                // represent.
                if ((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    // Without checking, a negative quotient wraps, so -7 / 2 in the IsInt32() branch
                    // pushes uint 4294967293.
                    if ((elementLeft.IsInt16()) == true)
                        vmContext.Stack.Push((ushort)(((short)elementLeft.GetValue()) / System.Convert.ToInt16(elementRight.GetValue())));
                    else if ((elementLeft.IsInt32()) == true)
                        vmContext.Stack.Push((uint)(((int)elementLeft.GetValue()) / System.Convert.ToInt32(elementRight.GetValue())));
                    else if ((elementLeft.IsInt64()) == true)
                        vmContext.Stack.Push((ulong)(((long)elementLeft.GetValue()) / System.Convert.ToInt64(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt16()) == true)
                        vmContext.Stack.Push((ushort)(((ushort)elementLeft.GetValue()) / System.Convert.ToUInt16(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt32()) == true)
                        vmContext.Stack.Push((uint)(((uint)elementLeft.GetValue()) / System.Convert.ToUInt32(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt64()) == true)
                        vmContext.Stack.Push((ulong)(((ulong)elementLeft.GetValue()) / System.Convert.ToUInt64(elementRight.GetValue())));
                    else if ((elementLeft.IsDouble()) == true)
                        vmContext.Stack.Push((double)(((double)elementLeft.GetValue()) / System.Convert.ToDouble(elementRight.GetValue())));
                    else if ((elementLeft.IsByte()) == true)
                        vmContext.Stack.Push((byte)(((byte)elementLeft.GetValue()) / System.Convert.ToByte(elementRight.GetValue())));
                    else if ((elementLeft.IsDecimal()) == true)
                        vmContext.Stack.Push((decimal)(((decimal)elementLeft.GetValue()) / System.Convert.ToDecimal(elementRight.GetValue())));
                    else if ((elementLeft.IsSByte()) == true)
                        vmContext.Stack.Push((byte)(((sbyte)elementLeft.GetValue()) / System.Convert.ToSByte(elementRight.GetValue())));
                    else if ((elementLeft.IsSingle()) == true)
                        vmContext.Stack.Push((float)(((float)elementLeft.GetValue()) / System.Convert.ToSingle(elementRight.GetValue())));
                    else if ((elementLeft.IsChar()) == true)
                        vmContext.Stack.Push((char)(((char)elementLeft.GetValue()) / System.Convert.ToChar(elementRight.GetValue())));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
                else
                {
                    if ((elementLeft.IsInt16()) == true)
                        vmContext.Stack.Push((short)(((short)elementLeft.GetValue()) / System.Convert.ToInt16(elementRight.GetValue())));
                    else if ((elementLeft.IsInt32()) == true)
                        vmContext.Stack.Push((int)(((int)elementLeft.GetValue()) / System.Convert.ToInt32(elementRight.GetValue())));
                    else if ((elementLeft.IsInt64()) == true)
                        vmContext.Stack.Push((long)(((long)elementLeft.GetValue()) / System.Convert.ToInt64(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt16()) == true)
                        vmContext.Stack.Push((ushort)(((ushort)elementLeft.GetValue()) / System.Convert.ToUInt16(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt32()) == true)
                        vmContext.Stack.Push((uint)(((uint)elementLeft.GetValue()) / System.Convert.ToUInt32(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt64()) == true)
                        vmContext.Stack.Push((ulong)(((ulong)elementLeft.GetValue()) / System.Convert.ToUInt64(elementRight.GetValue())));
                    else if ((elementLeft.IsDouble()) == true)
                        vmContext.Stack.Push((double)(((double)elementLeft.GetValue()) / System.Convert.ToDouble(elementRight.GetValue())));
                    else if ((elementLeft.IsByte()) == true)
                        vmContext.Stack.Push((byte)(((byte)elementLeft.GetValue()) / System.Convert.ToByte(elementRight.GetValue())));
                    else if ((elementLeft.IsDecimal()) == true)
                        vmContext.Stack.Push((decimal)(((decimal)elementLeft.GetValue()) / System.Convert.ToDecimal(elementRight.GetValue())));
                    else if ((elementLeft.IsSByte()) == true)
                        vmContext.Stack.Push((sbyte)(((sbyte)elementLeft.GetValue()) / System.Convert.ToSByte(elementRight.GetValue())));
                    else if ((elementLeft.IsSingle()) == true)
                        vmContext.Stack.Push((float)(((float)elementLeft.GetValue()) / System.Convert.ToSingle(elementRight.GetValue())));
                    else if ((elementLeft.IsChar()) == true)
                        vmContext.Stack.Push((char)(((char)elementLeft.GetValue()) / System.Convert.ToChar(elementRight.GetValue())));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
            }

            {
                // Reached only after a quotient has been pushed, so a DivideByZeroException,
                // OverflowException or InvalidCastException above leaves ProgramCounter where it
                // was, with both operands already removed.
                state = ExecutionState.Continue;
                // Moves to the next instruction by exactly one; this handler never jumps.
                vmContext.ProgramCounter++;
                return;
            }
        }
    }

    /// <summary>
    /// Overrides only GetHandlerName and declares no Execute, so any execution behavior it has
    /// comes from InstructionHandler.
    /// </summary>
    public class PlaceholderInstructionOne : InstructionHandler
    {
        public override string GetHandlerName()
        {
            // The runtime type name is returned, so this reports "PlaceholderInstructionOne".
            return GetType().Name;
        }
    }

    /// <summary>
    /// Like the handler above, it contributes nothing but its own type name as the handler name.
    /// </summary>
    public class PlaceholderInstructionTwo : InstructionHandler
    {
        public override string GetHandlerName()
        {
            return GetType().Name;
        }
    }

    /// <summary>
    /// 减法计算
    /// </summary>
    public class SubtractInstruction : InstructionHandler
    {
        /// <summary>
        /// Name taken from GetType(), the same as for every handler in this file.
        /// </summary>
        public override string GetHandlerName()
        {
            return GetType().Name;
        }

        /// <summary>
        /// Pops the subtrahend and then the minuend, and pushes minuend minus subtrahend in the
        /// minuend's kind, with the same flag handling as addition. Unlike addition, two in-range
        /// unsigned operands can produce a result below zero. For byte, ushort, uint, ulong and
        /// char minuends, CheckOverflow therefore decides between an exception and a wrapped value.
        /// </summary>
        public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
        {
            // The subtrahend is on top of the stack, so pushing 10 and then 3 yields 10 - 3 = 7.
            // Swapping the pushes gives -7.
            var elementRight = vmContext.Stack.Pop();
            // The subtrahend is converted to the minuend's kind first. Double 2.5 subtracted from
            // int 10 becomes Convert.ToInt32(2.5) = 2, giving 8. For a uint minuend,
            // Convert.ToUInt32 of int -1 throws OverflowException even when CheckOverflow is
            // clear.
            var elementLeft = vmContext.Stack.Pop();

            // With checking, a signed difference outside the range throws. Int 2147483647 - (-1)
            // throws inside the int subtraction itself. Short -32768 - 1 is formed as int -32769
            // and throws at the cast back to short.
            if ((instruction.Flags & (uint)InstructionFlags.CheckOverflow) != 0)
            {
                // For uint and ulong the subtraction runs in that unsigned type, so ulong 3 - 10
                // throws within the checked expression before any cast. Narrower kinds are widened
                // to int first, and only the cast can throw.
                if ((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    // With Unsigned a negative difference cannot be represented, so this checked
                    // branch throws. For example, 3 - 10 in the IsInt32() branch throws
                    // OverflowException.
                    if ((elementLeft.IsInt16()) == true)
                        vmContext.Stack.Push(checked((ushort)(((short)elementLeft.GetValue()) - System.Convert.ToInt16(elementRight.GetValue()))));
                    else if ((elementLeft.IsInt32()) == true)
                        vmContext.Stack.Push(checked((uint)(((int)elementLeft.GetValue()) - System.Convert.ToInt32(elementRight.GetValue()))));
                    else if ((elementLeft.IsInt64()) == true)
                        vmContext.Stack.Push(checked((ulong)(((long)elementLeft.GetValue()) - System.Convert.ToInt64(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt16()) == true)
                        vmContext.Stack.Push(checked((ushort)(((ushort)elementLeft.GetValue()) - System.Convert.ToUInt16(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt32()) == true)
                        vmContext.Stack.Push(checked((uint)(((uint)elementLeft.GetValue()) - System.Convert.ToUInt32(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt64()) == true)
                        vmContext.Stack.Push(checked((ulong)(((ulong)elementLeft.GetValue()) - System.Convert.ToUInt64(elementRight.GetValue()))));
                    else if ((elementLeft.IsDouble()) == true)
                        vmContext.Stack.Push((double)(((double)elementLeft.GetValue()) - System.Convert.ToDouble(elementRight.GetValue())));
                    else if ((elementLeft.IsByte()) == true)
                        vmContext.Stack.Push(checked((byte)(((byte)elementLeft.GetValue()) - System.Convert.ToByte(elementRight.GetValue()))));
                    else if ((elementLeft.IsDecimal()) == true)
                        vmContext.Stack.Push(checked((decimal)(((decimal)elementLeft.GetValue()) - System.Convert.ToDecimal(elementRight.GetValue()))));
                    else if ((elementLeft.IsSByte()) == true)
                        vmContext.Stack.Push(checked((byte)(((sbyte)elementLeft.GetValue()) - System.Convert.ToSByte(elementRight.GetValue()))));
                    else if ((elementLeft.IsSingle()) == true)
                        vmContext.Stack.Push((float)(((float)elementLeft.GetValue()) - System.Convert.ToSingle(elementRight.GetValue())));
                    else if ((elementLeft.IsChar()) == true)
                        vmContext.Stack.Push(checked((char)(((char)elementLeft.GetValue()) - System.Convert.ToChar(elementRight.GetValue()))));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
                else
                {
                    // For unsigned operands any result below zero throws here. For example, byte 3
                    // - 10 in the IsByte() branch throws; without CheckOverflow it wraps to 249.
                    if ((elementLeft.IsInt16()) == true)
                        vmContext.Stack.Push(checked((short)(((short)elementLeft.GetValue()) - System.Convert.ToInt16(elementRight.GetValue()))));
                    else if ((elementLeft.IsInt32()) == true)
                        vmContext.Stack.Push(checked((int)(((int)elementLeft.GetValue()) - System.Convert.ToInt32(elementRight.GetValue()))));
                    else if ((elementLeft.IsInt64()) == true)
                        vmContext.Stack.Push(checked((long)(((long)elementLeft.GetValue()) - System.Convert.ToInt64(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt16()) == true)
                        vmContext.Stack.Push(checked((ushort)(((ushort)elementLeft.GetValue()) - System.Convert.ToUInt16(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt32()) == true)
                        vmContext.Stack.Push(checked((uint)(((uint)elementLeft.GetValue()) - System.Convert.ToUInt32(elementRight.GetValue()))));
                    else if ((elementLeft.IsUInt64()) == true)
                        vmContext.Stack.Push(checked((ulong)(((ulong)elementLeft.GetValue()) - System.Convert.ToUInt64(elementRight.GetValue()))));
                    else if ((elementLeft.IsDouble()) == true)
                        vmContext.Stack.Push((double)(((double)elementLeft.GetValue()) - System.Convert.ToDouble(elementRight.GetValue())));
                    else if ((elementLeft.IsByte()) == true)
                        vmContext.Stack.Push(checked((byte)(((byte)elementLeft.GetValue()) - System.Convert.ToByte(elementRight.GetValue()))));
                    else if ((elementLeft.IsDecimal()) == true)
                        vmContext.Stack.Push((decimal)(((decimal)elementLeft.GetValue()) - System.Convert.ToDecimal(elementRight.GetValue())));
                    else if ((elementLeft.IsSByte()) == true)
                        vmContext.Stack.Push(checked((sbyte)(((sbyte)elementLeft.GetValue()) - System.Convert.ToSByte(elementRight.GetValue()))));
                    else if ((elementLeft.IsSingle()) == true)
                        vmContext.Stack.Push((float)(((float)elementLeft.GetValue()) - System.Convert.ToSingle(elementRight.GetValue())));
                    else if ((elementLeft.IsChar()) == true)
                        vmContext.Stack.Push(checked((char)(((char)elementLeft.GetValue()) - System.Convert.ToChar(elementRight.GetValue()))));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
            }
            else
            {
                // Here sbyte 3 - 10 forms int -7, and the byte cast keeps 256 - 7 = 249.
                if ((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    // Without checking, the same 3 - 10 in the IsInt32() branch wraps to uint
                    // 4294967289.
                    if ((elementLeft.IsInt16()) == true)
                        vmContext.Stack.Push((ushort)(((short)elementLeft.GetValue()) - System.Convert.ToInt16(elementRight.GetValue())));
                    else if ((elementLeft.IsInt32()) == true)
                        vmContext.Stack.Push((uint)(((int)elementLeft.GetValue()) - System.Convert.ToInt32(elementRight.GetValue())));
                    else if ((elementLeft.IsInt64()) == true)
                        vmContext.Stack.Push((ulong)(((long)elementLeft.GetValue()) - System.Convert.ToInt64(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt16()) == true)
                        vmContext.Stack.Push((ushort)(((ushort)elementLeft.GetValue()) - System.Convert.ToUInt16(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt32()) == true)
                        vmContext.Stack.Push((uint)(((uint)elementLeft.GetValue()) - System.Convert.ToUInt32(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt64()) == true)
                        vmContext.Stack.Push((ulong)(((ulong)elementLeft.GetValue()) - System.Convert.ToUInt64(elementRight.GetValue())));
                    else if ((elementLeft.IsDouble()) == true)
                        vmContext.Stack.Push((double)(((double)elementLeft.GetValue()) - System.Convert.ToDouble(elementRight.GetValue())));
                    else if ((elementLeft.IsByte()) == true)
                        vmContext.Stack.Push((byte)(((byte)elementLeft.GetValue()) - System.Convert.ToByte(elementRight.GetValue())));
                    else if ((elementLeft.IsDecimal()) == true)
                        vmContext.Stack.Push((decimal)(((decimal)elementLeft.GetValue()) - System.Convert.ToDecimal(elementRight.GetValue())));
                    else if ((elementLeft.IsSByte()) == true)
                        vmContext.Stack.Push((byte)(((sbyte)elementLeft.GetValue()) - System.Convert.ToSByte(elementRight.GetValue())));
                    else if ((elementLeft.IsSingle()) == true)
                        vmContext.Stack.Push((float)(((float)elementLeft.GetValue()) - System.Convert.ToSingle(elementRight.GetValue())));
                    else if ((elementLeft.IsChar()) == true)
                        vmContext.Stack.Push((char)(((char)elementLeft.GetValue()) - System.Convert.ToChar(elementRight.GetValue())));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
                else
                {
                    // Character differences wrap as well: 'A' - 'a' is 65 - 97 = -32, which
                    // becomes char 65504 here, while both checked branches throw for the same
                    // input.
                    if ((elementLeft.IsInt16()) == true)
                        vmContext.Stack.Push((short)(((short)elementLeft.GetValue()) - System.Convert.ToInt16(elementRight.GetValue())));
                    else if ((elementLeft.IsInt32()) == true)
                        vmContext.Stack.Push((int)(((int)elementLeft.GetValue()) - System.Convert.ToInt32(elementRight.GetValue())));
                    else if ((elementLeft.IsInt64()) == true)
                        vmContext.Stack.Push((long)(((long)elementLeft.GetValue()) - System.Convert.ToInt64(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt16()) == true)
                        vmContext.Stack.Push((ushort)(((ushort)elementLeft.GetValue()) - System.Convert.ToUInt16(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt32()) == true)
                        vmContext.Stack.Push((uint)(((uint)elementLeft.GetValue()) - System.Convert.ToUInt32(elementRight.GetValue())));
                    else if ((elementLeft.IsUInt64()) == true)
                        vmContext.Stack.Push((ulong)(((ulong)elementLeft.GetValue()) - System.Convert.ToUInt64(elementRight.GetValue())));
                    else if ((elementLeft.IsDouble()) == true)
                        vmContext.Stack.Push((double)(((double)elementLeft.GetValue()) - System.Convert.ToDouble(elementRight.GetValue())));
                    else if ((elementLeft.IsByte()) == true)
                        vmContext.Stack.Push((byte)(((byte)elementLeft.GetValue()) - System.Convert.ToByte(elementRight.GetValue())));
                    else if ((elementLeft.IsDecimal()) == true)
                        vmContext.Stack.Push((decimal)(((decimal)elementLeft.GetValue()) - System.Convert.ToDecimal(elementRight.GetValue())));
                    else if ((elementLeft.IsSByte()) == true)
                        vmContext.Stack.Push((sbyte)(((sbyte)elementLeft.GetValue()) - System.Convert.ToSByte(elementRight.GetValue())));
                    else if ((elementLeft.IsSingle()) == true)
                        vmContext.Stack.Push((float)(((float)elementLeft.GetValue()) - System.Convert.ToSingle(elementRight.GetValue())));
                    else if ((elementLeft.IsChar()) == true)
                        vmContext.Stack.Push((char)(((char)elementLeft.GetValue()) - System.Convert.ToChar(elementRight.GetValue())));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
            }

            {
                // This point is reached only after a result has been pushed, so a throwing
                // subtraction leaves ProgramCounter unchanged.
                state = ExecutionState.Continue;
                // Advances by one only after a successful push; a failing subtraction leaves the
                // counter where it was.
                vmContext.ProgramCounter++;
                return;
            }
        }
    }

    /// <summary>
    /// Declares no Execute and only reports its type name, the same as the other placeholder
    /// handlers.
    /// </summary>
    public class PlaceholderInstructionThree : InstructionHandler
    {
        public override string GetHandlerName()
        {
            // Returns "PlaceholderInstructionThree", taken from the runtime type.
            return GetType().Name;
        }
    }
}

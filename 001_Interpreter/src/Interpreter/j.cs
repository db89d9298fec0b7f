using System;

namespace Interpreter
{
    /// <summary>
    /// 加法计算
    /// </summary>
    public class AddInstruction : InstructionHandler
    {
        /// <summary>
        /// Returns the runtime type name, so a subclass reports its own name and renaming the class
        /// changes the reported string.
        /// </summary>
        public override string GetHandlerName()
        {
            return GetType().Name;
        }

        /// <summary>
        /// Takes two values, combines them according to the left operand's kind and pushes one
        /// result. Bit eo.f of aaa turns on overflow checking, and bit eo.e casts signed results to
        /// the unsigned type of the same width. No other bits of aaa are read here. If any step
        /// throws, both values have already been taken and ut is not advanced.
        /// </summary>
        public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
        {
            // The right operand comes off first because it was pushed last. Swapping these two
            // lines reverses the operands, which does not change a sum but does change differences
            // and quotients.
            var elementRight = vmContext.uo.aak();
            var elementLeft = vmContext.uo.aak();

            // In the checked branch, an integer result that leaves the range of its target type
            // throws OverflowException instead of wrapping. For example, checked((byte)(200 +
            // 100)) throws, while the unchecked branch pushes 44.
            if ((instruction.aaa & (uint)eo.f) != 0)
            {
                // With eo.e set, the sum is formed in at least int width and then cast to the
                // unsigned type of the same width. In this checked branch a negative result
                // throws, so -1 + 0 in the aba() branch fails instead of yielding 4294967295.
                if ((instruction.aaa & (uint)eo.e) != 0)
                {
                    // Only the left operand's kind picks the branch. The right operand is
                    // converted with System.Convert to the matching type. That conversion throws
                    // OverflowException when the value does not fit, for example
                    // Convert.ToByte(300), and InvalidCastException for pairs it cannot convert,
                    // such as a double into a char. The first true test wins, so the order of
                    // these tests decides the result if more than one could hold.
                    if ((elementLeft.aay()) == true)
                        vmContext.uo.aah(checked((ushort)(((ushort)elementLeft.aap()) + System.Convert.ToInt16(elementRight.aap()))));
                    else if ((elementLeft.aba()) == true)
                        vmContext.uo.aah(checked((uint)(((int)elementLeft.aap()) + System.Convert.ToInt32(elementRight.aap()))));
                    else if ((elementLeft.abb()) == true)
                        vmContext.uo.aah(checked((ulong)(((long)elementLeft.aap()) + System.Convert.ToInt64(elementRight.aap()))));
                    else if ((elementLeft.aav()) == true)
                        vmContext.uo.aah(checked((ushort)(((ushort)elementLeft.aap()) + System.Convert.ToUInt16(elementRight.aap()))));
                    else if ((elementLeft.aaw()) == true)
                        vmContext.uo.aah(checked((uint)(((uint)elementLeft.aap()) + System.Convert.ToUInt32(elementRight.aap()))));
                    else if ((elementLeft.aax()) == true)
                        vmContext.uo.aah(checked((ulong)(((ulong)elementLeft.aap()) + System.Convert.ToUInt64(elementRight.aap()))));
                    else if ((elementLeft.abd()) == true)
                        vmContext.uo.aah((double)(((double)elementLeft.aap()) + System.Convert.ToDouble(elementRight.aap())));
                    else if ((elementLeft.aat()) == true)
                        vmContext.uo.aah(checked((byte)(((byte)elementLeft.aap()) + System.Convert.ToByte(elementRight.aap()))));
                    else if ((elementLeft.abc()) == true)
                        vmContext.uo.aah(checked((decimal)(((decimal)elementLeft.aap()) + System.Convert.ToDecimal(elementRight.aap()))));
                    else if ((elementLeft.aau()) == true)
                        vmContext.uo.aah(checked((byte)(((sbyte)elementLeft.aap()) + System.Convert.ToSByte(elementRight.aap()))));
                    else if ((elementLeft.abi()) == true)
                        vmContext.uo.aah((float)(((float)elementLeft.aap()) + System.Convert.ToSingle(elementRight.aap())));
                    else if ((elementLeft.abe()) == true)
                        vmContext.uo.aah(checked((char)(((char)elementLeft.aap()) + System.Convert.ToChar(elementRight.aap()))));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
                else
                {
                    // Byte, sbyte, short, ushort and char operands are promoted to int before
                    // adding, so the check fires on the cast back. For example,
                    // checked((sbyte)(100 + 100)) throws. Int and long overflow in the addition
                    // itself. Float and double never throw here; they go to Infinity. Decimal
                    // throws OverflowException in every branch, checked or not.
                    if ((elementLeft.aay()) == true)
                        vmContext.uo.aah(checked((short)(((short)elementLeft.aap()) + System.Convert.ToInt16(elementRight.aap()))));
                    else if ((elementLeft.aba()) == true)
                        vmContext.uo.aah(checked((int)(((int)elementLeft.aap()) + System.Convert.ToInt32(elementRight.aap()))));
                    else if ((elementLeft.abb()) == true)
                        vmContext.uo.aah(checked((long)(((long)elementLeft.aap()) + System.Convert.ToInt64(elementRight.aap()))));
                    else if ((elementLeft.aav()) == true)
                        vmContext.uo.aah(checked((ushort)(((ushort)elementLeft.aap()) + System.Convert.ToUInt16(elementRight.aap()))));
                    else if ((elementLeft.aaw()) == true)
                        vmContext.uo.aah(checked((uint)(((uint)elementLeft.aap()) + System.Convert.ToUInt32(elementRight.aap()))));
                    else if ((elementLeft.aax()) == true)
                        vmContext.uo.aah(checked((ulong)(((ulong)elementLeft.aap()) + System.Convert.ToUInt64(elementRight.aap()))));
                    else if ((elementLeft.abd()) == true)
                        vmContext.uo.aah((double)(((double)elementLeft.aap()) + System.Convert.ToDouble(elementRight.aap())));
                    else if ((elementLeft.aat()) == true)
                        vmContext.uo.aah(checked((byte)(((byte)elementLeft.aap()) + System.Convert.ToByte(elementRight.aap()))));
                    else if ((elementLeft.abc()) == true)
                        vmContext.uo.aah((decimal)(((decimal)elementLeft.aap()) + System.Convert.ToDecimal(elementRight.aap())));
                    else if ((elementLeft.aau()) == true)
                        vmContext.uo.aah(checked((sbyte)(((sbyte)elementLeft.aap()) + System.Convert.ToSByte(elementRight.aap()))));
                    else if ((elementLeft.abi()) == true)
                        vmContext.uo.aah((float)(((float)elementLeft.aap()) + System.Convert.ToSingle(elementRight.aap())));
                    else if ((elementLeft.abe()) == true)
                        vmContext.uo.aah(checked((char)(((char)elementLeft.aap()) + System.Convert.ToChar(elementRight.aap()))));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
            }
            else
            {
                // In the unchecked branches integer results wrap silently, reduced modulo the
                // width of the target type.
                if ((instruction.aaa & (uint)eo.e) != 0)
                {
                    // A left value of -1 in the aba() branch plus 0 is pushed as uint 4294967295.
                    // A left value of -1 in the aau() branch plus 0 is pushed as byte 255.
                    if ((elementLeft.aay()) == true)
                        vmContext.uo.aah((ushort)(((ushort)elementLeft.aap()) + System.Convert.ToInt16(elementRight.aap())));
                    else if ((elementLeft.aba()) == true)
                        vmContext.uo.aah((uint)(((int)elementLeft.aap()) + System.Convert.ToInt32(elementRight.aap())));
                    else if ((elementLeft.abb()) == true)
                        vmContext.uo.aah((ulong)(((long)elementLeft.aap()) + System.Convert.ToInt64(elementRight.aap())));
                    else if ((elementLeft.aav()) == true)
                        vmContext.uo.aah((ushort)(((ushort)elementLeft.aap()) + System.Convert.ToUInt16(elementRight.aap())));
                    else if ((elementLeft.aaw()) == true)
                        vmContext.uo.aah((uint)(((uint)elementLeft.aap()) + System.Convert.ToUInt32(elementRight.aap())));
                    else if ((elementLeft.aax()) == true)
                        vmContext.uo.aah((ulong)(((ulong)elementLeft.aap()) + System.Convert.ToUInt64(elementRight.aap())));
                    else if ((elementLeft.abd()) == true)
                        vmContext.uo.aah((double)(((double)elementLeft.aap()) + System.Convert.ToDouble(elementRight.aap())));
                    else if ((elementLeft.aat()) == true)
                        vmContext.uo.aah((byte)(((byte)elementLeft.aap()) + System.Convert.ToByte(elementRight.aap())));
                    else if ((elementLeft.abc()) == true)
                        vmContext.uo.aah((decimal)(((decimal)elementLeft.aap()) + System.Convert.ToDecimal(elementRight.aap())));
                    else if ((elementLeft.aau()) == true)
                        vmContext.uo.aah((byte)(((sbyte)elementLeft.aap()) + System.Convert.ToSByte(elementRight.aap())));
                    else if ((elementLeft.abi()) == true)
                        vmContext.uo.aah((float)(((float)elementLeft.aap()) + System.Convert.ToSingle(elementRight.aap())));
                    else if ((elementLeft.abe()) == true)
                        vmContext.uo.aah((char)(((char)elementLeft.aap()) + System.Convert.ToChar(elementRight.aap())));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
                else
                {
                    // Results wrap in the target type, so int.MaxValue + 1 gives int.MinValue and
                    // byte 200 + 100 gives 44. Char arithmetic works on UTF-16 code units, so 'A'
                    // + 1 yields 'B'.
                    if ((elementLeft.aay()) == true)
                        vmContext.uo.aah((short)(((short)elementLeft.aap()) + System.Convert.ToInt16(elementRight.aap())));
                    else if ((elementLeft.aba()) == true)
                        vmContext.uo.aah((int)(((int)elementLeft.aap()) + System.Convert.ToInt32(elementRight.aap())));
                    else if ((elementLeft.abb()) == true)
                        vmContext.uo.aah((long)(((long)elementLeft.aap()) + System.Convert.ToInt64(elementRight.aap())));
                    else if ((elementLeft.aav()) == true)
                        vmContext.uo.aah((ushort)(((ushort)elementLeft.aap()) + System.Convert.ToUInt16(elementRight.aap())));
                    else if ((elementLeft.aaw()) == true)
                        vmContext.uo.aah((uint)(((uint)elementLeft.aap()) + System.Convert.ToUInt32(elementRight.aap())));
                    else if ((elementLeft.aax()) == true)
                        vmContext.uo.aah((ulong)(((ulong)elementLeft.aap()) + System.Convert.ToUInt64(elementRight.aap())));
                    else if ((elementLeft.abd()) == true)
                        vmContext.uo.aah((double)(((double)elementLeft.aap()) + System.Convert.ToDouble(elementRight.aap())));
                    else if ((elementLeft.aat()) == true)
                        vmContext.uo.aah((byte)(((byte)elementLeft.aap()) + System.Convert.ToByte(elementRight.aap())));
                    else if ((elementLeft.abc()) == true)
                        vmContext.uo.aah((decimal)(((decimal)elementLeft.aap()) + System.Convert.ToDecimal(elementRight.aap())));
                    else if ((elementLeft.aau()) == true)
                        vmContext.uo.aah((sbyte)(((sbyte)elementLeft.aap()) + System.Convert.ToSByte(elementRight.aap())));
                    else if ((elementLeft.abi()) == true)
                        vmContext.uo.aah((float)(((float)elementLeft.aap()) + System.Convert.ToSingle(elementRight.aap())));
                    else if ((elementLeft.abe()) == true)
                        vmContext.uo.aah((char)(((char)elementLeft.aap()) + System.Convert.ToChar(elementRight.aap())));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
            }

            {
                // This point is reached only after a result has been pushed, so every throwing
                // path above leaves ut untouched.
                state = ExecutionState.cb;
                // ut is incremented exactly once per successful execution; this handler never
                // changes it by any other amount.
                vmContext.ut++;
                return;
            }
        }
    }

    /// <summary>
    /// 除法计算
    /// </summary>
    public class DivideInstruction : InstructionHandler
    {
        public override string GetHandlerName()
        {
            return GetType().Name;
        }

        /// <summary>
        /// Same layout as the add handler, with / in place of +. Integer, char and decimal division
        /// by zero throws DivideByZeroException in every branch. Float and double give Infinity or
        /// NaN instead: 1.0 / 0 is positive Infinity and 0.0 / 0 is NaN.
        /// </summary>
        public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
        {
            // The right operand is the divisor. If 7 and then 2 are pushed, the result is 3;
            // swapping the two lines would compute 2 / 7 = 0.
            var elementRight = vmContext.uo.aak();
            var elementLeft = vmContext.uo.aak();

            // As with addition, eo.f only affects integer results. Float and double behave the
            // same either way, and decimal throws on overflow in both branches.
            if ((instruction.aaa & (uint)eo.f) != 0)
            {
                if ((instruction.aaa & (uint)eo.e) != 0)
                {
                    // Integer division truncates toward zero, so -7 / 2 gives -3. With eo.e that
                    // -3 is then cast to the unsigned type of the same width, which throws
                    // OverflowException in this checked branch.
                    if ((elementLeft.aay()) == true)
                        vmContext.uo.aah(checked((ushort)(((ushort)elementLeft.aap()) / System.Convert.ToInt16(elementRight.aap()))));
                    else if ((elementLeft.aba()) == true)
                        vmContext.uo.aah(checked((uint)(((int)elementLeft.aap()) / System.Convert.ToInt32(elementRight.aap()))));
                    else if ((elementLeft.abb()) == true)
                        vmContext.uo.aah(checked((ulong)(((long)elementLeft.aap()) / System.Convert.ToInt64(elementRight.aap()))));
                    else if ((elementLeft.aav()) == true)
                        vmContext.uo.aah(checked((ushort)(((ushort)elementLeft.aap()) / System.Convert.ToUInt16(elementRight.aap()))));
                    else if ((elementLeft.aaw()) == true)
                        vmContext.uo.aah(checked((uint)(((uint)elementLeft.aap()) / System.Convert.ToUInt32(elementRight.aap()))));
                    else if ((elementLeft.aax()) == true)
                        vmContext.uo.aah(checked((ulong)(((ulong)elementLeft.aap()) / System.Convert.ToUInt64(elementRight.aap()))));
                    else if ((elementLeft.abd()) == true)
                        vmContext.uo.aah((double)(((double)elementLeft.aap()) / System.Convert.ToDouble(elementRight.aap())));
                    else if ((elementLeft.aat()) == true)
                        vmContext.uo.aah(checked((byte)(((byte)elementLeft.aap()) / System.Convert.ToByte(elementRight.aap()))));
                    else if ((elementLeft.abc()) == true)
                        vmContext.uo.aah(checked((decimal)(((decimal)elementLeft.aap()) / System.Convert.ToDecimal(elementRight.aap()))));
                    else if ((elementLeft.aau()) == true)
                        vmContext.uo.aah(checked((byte)(((sbyte)elementLeft.aap()) / System.Convert.ToSByte(elementRight.aap()))));
                    else if ((elementLeft.abi()) == true)
                        vmContext.uo.aah((float)(((float)elementLeft.aap()) / System.Convert.ToSingle(elementRight.aap())));
                    else if ((elementLeft.abe()) == true)
                        vmContext.uo.aah(checked((char)(((char)elementLeft.aap()) / System.Convert.ToChar(elementRight.aap()))));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
                else
                {
                    // Small integer types are divided as int and cast back. A quotient can leave
                    // the operand range only when the most negative value is divided by -1. Here
                    // checked((sbyte)(-128 / -1)) throws OverflowException.
                    if ((elementLeft.aay()) == true)
                        vmContext.uo.aah(checked((short)(((short)elementLeft.aap()) / System.Convert.ToInt16(elementRight.aap()))));
                    else if ((elementLeft.aba()) == true)
                        vmContext.uo.aah(checked((int)(((int)elementLeft.aap()) / System.Convert.ToInt32(elementRight.aap()))));
                    else if ((elementLeft.abb()) == true)
                        vmContext.uo.aah(checked((long)(((long)elementLeft.aap()) / System.Convert.ToInt64(elementRight.aap()))));
                    else if ((elementLeft.aav()) == true)
                        vmContext.uo.aah(checked((ushort)(((ushort)elementLeft.aap()) / System.Convert.ToUInt16(elementRight.aap()))));
                    else if ((elementLeft.aaw()) == true)
                        vmContext.uo.aah(checked((uint)(((uint)elementLeft.aap()) / System.Convert.ToUInt32(elementRight.aap()))));
                    else if ((elementLeft.aax()) == true)
                        vmContext.uo.aah(checked((ulong)(((ulong)elementLeft.aap()) / System.Convert.ToUInt64(elementRight.aap()))));
                    else if ((elementLeft.abd()) == true)
                        vmContext.uo.aah((double)(((double)elementLeft.aap()) / System.Convert.ToDouble(elementRight.aap())));
                    else if ((elementLeft.aat()) == true)
                        vmContext.uo.aah(checked((byte)(((byte)elementLeft.aap()) / System.Convert.ToByte(elementRight.aap()))));
                    else if ((elementLeft.abc()) == true)
                        vmContext.uo.aah((decimal)(((decimal)elementLeft.aap()) / System.Convert.ToDecimal(elementRight.aap())));
                    else if ((elementLeft.aau()) == true)
                        vmContext.uo.aah(checked((sbyte)(((sbyte)elementLeft.aap()) / System.Convert.ToSByte(elementRight.aap()))));
                    else if ((elementLeft.abi()) == true)
                        vmContext.uo.aah((float)(((float)elementLeft.aap()) / System.Convert.ToSingle(elementRight.aap())));
                    else if ((elementLeft.abe()) == true)
                        vmContext.uo.aah(checked((char)(((char)elementLeft.aap()) / System.Convert.ToChar(elementRight.aap()))));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
            }
            else
            {
                if ((instruction.aaa & (uint)eo.e) != 0)
                {
                    // Without checking, a negative quotient wraps, so -7 / 2 in the aba() branch
                    // pushes uint 4294967293.
                    if ((elementLeft.aay()) == true)
                        vmContext.uo.aah((ushort)(((ushort)elementLeft.aap()) / System.Convert.ToInt16(elementRight.aap())));
                    else if ((elementLeft.aba()) == true)
                        vmContext.uo.aah((uint)(((int)elementLeft.aap()) / System.Convert.ToInt32(elementRight.aap())));
                    else if ((elementLeft.abb()) == true)
                        vmContext.uo.aah((ulong)(((long)elementLeft.aap()) / System.Convert.ToInt64(elementRight.aap())));
                    else if ((elementLeft.aav()) == true)
                        vmContext.uo.aah((ushort)(((ushort)elementLeft.aap()) / System.Convert.ToUInt16(elementRight.aap())));
                    else if ((elementLeft.aaw()) == true)
                        vmContext.uo.aah((uint)(((uint)elementLeft.aap()) / System.Convert.ToUInt32(elementRight.aap())));
                    else if ((elementLeft.aax()) == true)
                        vmContext.uo.aah((ulong)(((ulong)elementLeft.aap()) / System.Convert.ToUInt64(elementRight.aap())));
                    else if ((elementLeft.abd()) == true)
                        vmContext.uo.aah((double)(((double)elementLeft.aap()) / System.Convert.ToDouble(elementRight.aap())));
                    else if ((elementLeft.aat()) == true)
                        vmContext.uo.aah((byte)(((byte)elementLeft.aap()) / System.Convert.ToByte(elementRight.aap())));
                    else if ((elementLeft.abc()) == true)
                        vmContext.uo.aah((decimal)(((decimal)elementLeft.aap()) / System.Convert.ToDecimal(elementRight.aap())));
                    else if ((elementLeft.aau()) == true)
                        vmContext.uo.aah((byte)(((sbyte)elementLeft.aap()) / System.Convert.ToSByte(elementRight.aap())));
                    else if ((elementLeft.abi()) == true)
                        vmContext.uo.aah((float)(((float)elementLeft.aap()) / System.Convert.ToSingle(elementRight.aap())));
                    else if ((elementLeft.abe()) == true)
                        vmContext.uo.aah((char)(((char)elementLeft.aap()) / System.Convert.ToChar(elementRight.aap())));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
                else
                {
                    // sbyte -128 / -1 gives 128 as int, and the unchecked cast wraps it back to
                    // -128.
                    if ((elementLeft.aay()) == true)
                        vmContext.uo.aah((short)(((short)elementLeft.aap()) / System.Convert.ToInt16(elementRight.aap())));
                    else if ((elementLeft.aba()) == true)
                        vmContext.uo.aah((int)(((int)elementLeft.aap()) / System.Convert.ToInt32(elementRight.aap())));
                    else if ((elementLeft.abb()) == true)
                        vmContext.uo.aah((long)(((long)elementLeft.aap()) / System.Convert.ToInt64(elementRight.aap())));
                    else if ((elementLeft.aav()) == true)
                        vmContext.uo.aah((ushort)(((ushort)elementLeft.aap()) / System.Convert.ToUInt16(elementRight.aap())));
                    else if ((elementLeft.aaw()) == true)
                        vmContext.uo.aah((uint)(((uint)elementLeft.aap()) / System.Convert.ToUInt32(elementRight.aap())));
                    else if ((elementLeft.aax()) == true)
                        vmContext.uo.aah((ulong)(((ulong)elementLeft.aap()) / System.Convert.ToUInt64(elementRight.aap())));
                    else if ((elementLeft.abd()) == true)
                        vmContext.uo.aah((double)(((double)elementLeft.aap()) / System.Convert.ToDouble(elementRight.aap())));
                    else if ((elementLeft.aat()) == true)
                        vmContext.uo.aah((byte)(((byte)elementLeft.aap()) / System.Convert.ToByte(elementRight.aap())));
                    else if ((elementLeft.abc()) == true)
                        vmContext.uo.aah((decimal)(((decimal)elementLeft.aap()) / System.Convert.ToDecimal(elementRight.aap())));
                    else if ((elementLeft.aau()) == true)
                        vmContext.uo.aah((sbyte)(((sbyte)elementLeft.aap()) / System.Convert.ToSByte(elementRight.aap())));
                    else if ((elementLeft.abi()) == true)
                        vmContext.uo.aah((float)(((float)elementLeft.aap()) / System.Convert.ToSingle(elementRight.aap())));
                    else if ((elementLeft.abe()) == true)
                        vmContext.uo.aah((char)(((char)elementLeft.aap()) / System.Convert.ToChar(elementRight.aap())));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
            }

            {
                state = ExecutionState.cb;
                vmContext.ut++;
                return;
            }
        }
    }

    /// <summary>
    /// Reports only its name and adds no Execute of its own.
    /// </summary>
    public class PlaceholderInstructionOne : InstructionHandler
    {
        /// <summary>
        /// Returns the runtime type name, so the reported string follows the class name.
        /// </summary>
        public override string GetHandlerName()
        {
            return GetType().Name;
        }
    }

    /// <summary>
    /// Reports only its name and adds no Execute of its own.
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
        /// Returns the runtime type name, so the reported string follows the class name.
        /// </summary>
        public override string GetHandlerName()
        {
            return GetType().Name;
        }

        /// <summary>
        /// Same layout as the add handler, with - in place of +. The right operand is subtracted
        /// from the left, which is the one pushed first.
        /// </summary>
        public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
        {
            // The right operand is taken first because it was pushed last. If 10 and then 3 are
            // pushed, the result is 7; swapping the two lines would give -7.
            var elementRight = vmContext.uo.aak();
            var elementLeft = vmContext.uo.aak();

            if ((instruction.aaa & (uint)eo.f) != 0)
            {
                if ((instruction.aaa & (uint)eo.e) != 0)
                {
                    // With eo.e a negative difference cannot be represented, so this checked
                    // branch throws. For example, 3 - 10 in the aba() branch throws
                    // OverflowException.
                    if ((elementLeft.aay()) == true)
                        vmContext.uo.aah(checked((ushort)(((ushort)elementLeft.aap()) - System.Convert.ToInt16(elementRight.aap()))));
                    else if ((elementLeft.aba()) == true)
                        vmContext.uo.aah(checked((uint)(((int)elementLeft.aap()) - System.Convert.ToInt32(elementRight.aap()))));
                    else if ((elementLeft.abb()) == true)
                        vmContext.uo.aah(checked((ulong)(((long)elementLeft.aap()) - System.Convert.ToInt64(elementRight.aap()))));
                    else if ((elementLeft.aav()) == true)
                        vmContext.uo.aah(checked((ushort)(((ushort)elementLeft.aap()) - System.Convert.ToUInt16(elementRight.aap()))));
                    else if ((elementLeft.aaw()) == true)
                        vmContext.uo.aah(checked((uint)(((uint)elementLeft.aap()) - System.Convert.ToUInt32(elementRight.aap()))));
                    else if ((elementLeft.aax()) == true)
                        vmContext.uo.aah(checked((ulong)(((ulong)elementLeft.aap()) - System.Convert.ToUInt64(elementRight.aap()))));
                    else if ((elementLeft.abd()) == true)
                        vmContext.uo.aah((double)(((double)elementLeft.aap()) - System.Convert.ToDouble(elementRight.aap())));
                    else if ((elementLeft.aat()) == true)
                        vmContext.uo.aah(checked((byte)(((byte)elementLeft.aap()) - System.Convert.ToByte(elementRight.aap()))));
                    else if ((elementLeft.abc()) == true)
                        vmContext.uo.aah(checked((decimal)(((decimal)elementLeft.aap()) - System.Convert.ToDecimal(elementRight.aap()))));
                    else if ((elementLeft.aau()) == true)
                        vmContext.uo.aah(checked((byte)(((sbyte)elementLeft.aap()) - System.Convert.ToSByte(elementRight.aap()))));
                    else if ((elementLeft.abi()) == true)
                        vmContext.uo.aah((float)(((float)elementLeft.aap()) - System.Convert.ToSingle(elementRight.aap())));
                    else if ((elementLeft.abe()) == true)
                        vmContext.uo.aah(checked((char)(((char)elementLeft.aap()) - System.Convert.ToChar(elementRight.aap()))));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
                else
                {
                    // For unsigned operands any result below zero throws here. For example, byte 3
                    // - 10 in the aat() branch throws; without eo.f it wraps to 249.
                    if ((elementLeft.aay()) == true)
                        vmContext.uo.aah(checked((short)(((short)elementLeft.aap()) - System.Convert.ToInt16(elementRight.aap()))));
                    else if ((elementLeft.aba()) == true)
                        vmContext.uo.aah(checked((int)(((int)elementLeft.aap()) - System.Convert.ToInt32(elementRight.aap()))));
                    else if ((elementLeft.abb()) == true)
                        vmContext.uo.aah(checked((long)(((long)elementLeft.aap()) - System.Convert.ToInt64(elementRight.aap()))));
                    else if ((elementLeft.aav()) == true)
                        vmContext.uo.aah(checked((ushort)(((ushort)elementLeft.aap()) - System.Convert.ToUInt16(elementRight.aap()))));
                    else if ((elementLeft.aaw()) == true)
                        vmContext.uo.aah(checked((uint)(((uint)elementLeft.aap()) - System.Convert.ToUInt32(elementRight.aap()))));
                    else if ((elementLeft.aax()) == true)
                        vmContext.uo.aah(checked((ulong)(((ulong)elementLeft.aap()) - System.Convert.ToUInt64(elementRight.aap()))));
                    else if ((elementLeft.abd()) == true)
                        vmContext.uo.aah((double)(((double)elementLeft.aap()) - System.Convert.ToDouble(elementRight.aap())));
                    else if ((elementLeft.aat()) == true)
                        vmContext.uo.aah(checked((byte)(((byte)elementLeft.aap()) - System.Convert.ToByte(elementRight.aap()))));
                    else if ((elementLeft.abc()) == true)
                        vmContext.uo.aah((decimal)(((decimal)elementLeft.aap()) - System.Convert.ToDecimal(elementRight.aap())));
                    else if ((elementLeft.aau()) == true)
                        vmContext.uo.aah(checked((sbyte)(((sbyte)elementLeft.aap()) - System.Convert.ToSByte(elementRight.aap()))));
                    else if ((elementLeft.abi()) == true)
                        vmContext.uo.aah((float)(((float)elementLeft.aap()) - System.Convert.ToSingle(elementRight.aap())));
                    else if ((elementLeft.abe()) == true)
                        vmContext.uo.aah(checked((char)(((char)elementLeft.aap()) - System.Convert.ToChar(elementRight.aap()))));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
            }
            else
            {
                if ((instruction.aaa & (uint)eo.e) != 0)
                {
                    // Without checking, the same 3 - 10 in the aba() branch wraps to uint
                    // 4294967289.
                    if ((elementLeft.aay()) == true)
                        vmContext.uo.aah((ushort)(((ushort)elementLeft.aap()) - System.Convert.ToInt16(elementRight.aap())));
                    else if ((elementLeft.aba()) == true)
                        vmContext.uo.aah((uint)(((int)elementLeft.aap()) - System.Convert.ToInt32(elementRight.aap())));
                    else if ((elementLeft.abb()) == true)
                        vmContext.uo.aah((ulong)(((long)elementLeft.aap()) - System.Convert.ToInt64(elementRight.aap())));
                    else if ((elementLeft.aav()) == true)
                        vmContext.uo.aah((ushort)(((ushort)elementLeft.aap()) - System.Convert.ToUInt16(elementRight.aap())));
                    else if ((elementLeft.aaw()) == true)
                        vmContext.uo.aah((uint)(((uint)elementLeft.aap()) - System.Convert.ToUInt32(elementRight.aap())));
                    else if ((elementLeft.aax()) == true)
                        vmContext.uo.aah((ulong)(((ulong)elementLeft.aap()) - System.Convert.ToUInt64(elementRight.aap())));
                    else if ((elementLeft.abd()) == true)
                        vmContext.uo.aah((double)(((double)elementLeft.aap()) - System.Convert.ToDouble(elementRight.aap())));
                    else if ((elementLeft.aat()) == true)
                        vmContext.uo.aah((byte)(((byte)elementLeft.aap()) - System.Convert.ToByte(elementRight.aap())));
                    else if ((elementLeft.abc()) == true)
                        vmContext.uo.aah((decimal)(((decimal)elementLeft.aap()) - System.Convert.ToDecimal(elementRight.aap())));
                    else if ((elementLeft.aau()) == true)
                        vmContext.uo.aah((byte)(((sbyte)elementLeft.aap()) - System.Convert.ToSByte(elementRight.aap())));
                    else if ((elementLeft.abi()) == true)
                        vmContext.uo.aah((float)(((float)elementLeft.aap()) - System.Convert.ToSingle(elementRight.aap())));
                    else if ((elementLeft.abe()) == true)
                        vmContext.uo.aah((char)(((char)elementLeft.aap()) - System.Convert.ToChar(elementRight.aap())));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
                else
                {
                    // Results wrap, so int.MinValue - 1 gives int.MaxValue and char 'A' - 1 yields
                    // '@'.
                    if ((elementLeft.aay()) == true)
                        vmContext.uo.aah((short)(((short)elementLeft.aap()) - System.Convert.ToInt16(elementRight.aap())));
                    else if ((elementLeft.aba()) == true)
                        vmContext.uo.aah((int)(((int)elementLeft.aap()) - System.Convert.ToInt32(elementRight.aap())));
                    else if ((elementLeft.abb()) == true)
                        vmContext.uo.aah((long)(((long)elementLeft.aap()) - System.Convert.ToInt64(elementRight.aap())));
                    else if ((elementLeft.aav()) == true)
                        vmContext.uo.aah((ushort)(((ushort)elementLeft.aap()) - System.Convert.ToUInt16(elementRight.aap())));
                    else if ((elementLeft.aaw()) == true)
                        vmContext.uo.aah((uint)(((uint)elementLeft.aap()) - System.Convert.ToUInt32(elementRight.aap())));
                    else if ((elementLeft.aax()) == true)
                        vmContext.uo.aah((ulong)(((ulong)elementLeft.aap()) - System.Convert.ToUInt64(elementRight.aap())));
                    else if ((elementLeft.abd()) == true)
                        vmContext.uo.aah((double)(((double)elementLeft.aap()) - System.Convert.ToDouble(elementRight.aap())));
                    else if ((elementLeft.aat()) == true)
                        vmContext.uo.aah((byte)(((byte)elementLeft.aap()) - System.Convert.ToByte(elementRight.aap())));
                    else if ((elementLeft.abc()) == true)
                        vmContext.uo.aah((decimal)(((decimal)elementLeft.aap()) - System.Convert.ToDecimal(elementRight.aap())));
                    else if ((elementLeft.aau()) == true)
                        vmContext.uo.aah((sbyte)(((sbyte)elementLeft.aap()) - System.Convert.ToSByte(elementRight.aap())));
                    else if ((elementLeft.abi()) == true)
                        vmContext.uo.aah((float)(((float)elementLeft.aap()) - System.Convert.ToSingle(elementRight.aap())));
                    else if ((elementLeft.abe()) == true)
                        vmContext.uo.aah((char)(((char)elementLeft.aap()) - System.Convert.ToChar(elementRight.aap())));
                    else
                        throw new System.InvalidOperationException("unsupport operation!");
                }
            }

            {
                // This point is reached only after a result has been pushed, so a throwing
                // subtraction leaves ut unchanged.
                state = ExecutionState.cb;
                vmContext.ut++;
                return;
            }
        }
    }

    /// <summary>
    /// Reports only its name and adds no Execute of its own.
    /// </summary>
    public class PlaceholderInstructionThree : InstructionHandler
    {
        public override string GetHandlerName()
        {
            return GetType().Name;
        }
    }
}

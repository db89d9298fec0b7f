using System;
namespace Interpreter
{
    /// <summary>
    /// Handler for one conversion step. It reads the top operand and a target code from the
    /// instruction, then pushes the converted value. The Unsigned flag picks the unsigned mapping for
    /// targets 1 to 4.
    /// </summary>
    public class ConvertOpcode: InstructionHandler
    {
        /// <summary>
        /// Uses the runtime type name, so this class reports "ConvertOpcode" and a subclass would
        /// report its own name without overriding this.
        /// </summary>
        public override String GetHandlerName()
        {
            return GetType().Name;
        }
        /// <summary>
        /// The operand's type tests run in a fixed order and only the first match converts. If no
        /// test matches, nothing is pushed, but state is still set and ProgramCounter still advances.
        /// </summary>
        public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
        {
            // Only codes 0 to 11 have a case. Any other value, including a negative one, matches
            // no case and pushes nothing.
            int target = (int)instruction.Operand.GetValue();
            // This value is never pushed back as it is. On every path that pushes nothing
            // (target 0, an unknown target, an unmatched type), no result stands in for it.
            StackItem operand = vmContext.Stack.Pop();
            if(operand.IsInt16())
            {

                // A short source sign-extends into every wider target, unsigned ones too. For
                // example, -1 becomes 65535 as ushort and 4294967295 as uint.
                short value = (short)operand.GetValue();
                // The flag changes only targets 1 to 4. Targets 5 to 8 and 9 to 11 give the same
                // types whether the bit is set or not.
                if((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    switch (target)
                    {
                        // Target 0 pushes nothing, so the operand is consumed with no result left
                        // in its place.
                        case 0:
                            break;
                        case 1:
                            // Narrowing keeps only the low bits in an unchecked context. For
                            // example, a short of 300 gives byte 44 and a short of -1 gives byte
                            // 255.
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        // Targets 5 to 8 always give byte, ushort, uint and ulong. With the flag
                        // set they match targets 1 to 4 exactly.
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;
                        case 11:
                            // Target 11 pushes null for every operand type, whatever the flag.
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
                else
                {
                    // Without the flag, targets 1 to 4 give sbyte, short, int and long, while
                    // targets 5 to 8 still give unsigned types.
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            // For example, a short of 200 becomes sbyte -56 and a short of -129
                            // becomes sbyte 127, because only the low byte is kept.
                            vmContext.Stack.Push((sbyte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((short)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((int)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((long)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;
                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
            }
            else if(operand.IsInt32())
            {
                // The int source sign-extends into ulong and long. For example, -1 becomes
                // 18446744073709551615 as ulong, while 70000 becomes ushort 4464.
                int value = (int)operand.GetValue();
                if((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            // Every int fits exactly in a double. A float keeps only 24
                            // significant bits, so 16777217 becomes 16777216.
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;
                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
                else
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((sbyte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((short)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((int)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((long)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;
                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
            }
            else if(operand.IsInt64())
            {
                // The long source is cut to its low 32 bits for int and uint. For example,
                // 4294967296 gives 0 and 4294967297 gives 1.
                long value = (long)operand.GetValue();
                if((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            // Longs beyond 2^53 in size may round when turned into a double. For
                            // example, 9007199254740993 becomes 9007199254740992.
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;
                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
                else
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((sbyte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((short)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((int)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((long)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;
                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
            }
            else if(operand.IsUInt16())
            {
                // A ushort zero-extends into every wider target. For example, 65535 stays 65535 as
                // uint but becomes -1 as short.
                ushort value = (ushort)operand.GetValue();
                if((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 2:
                            // The source already has the target type here, so it is pushed without
                            // a cast.
                            vmContext.Stack.Push(value);
                            break;
                        case 3:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push(value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;
                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
                else
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((sbyte)value);
                            break;
                        case 2:
                            // For example, 65535 becomes -1 and 32768 becomes -32768.
                            vmContext.Stack.Push((short)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((int)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((long)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push(value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;
                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
            }
            else if(operand.IsUInt32())
            {
                // A uint zero-extends into ulong and long. For example, 4294967295 stays
                // 4294967295 as long but becomes -1 as int.
                uint value = (uint)operand.GetValue();
                if((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 3:
                            vmContext.Stack.Push(value);
                            break;
                        case 4:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push(value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)Convert.ToDouble(value));
                            break;
                        case 10:
                            vmContext.Stack.Push((float)Convert.ToSingle(value));
                            break;

                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
                else
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((sbyte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((short)value);
                            break;
                        case 3:
                            // For example, 2147483648 becomes -2147483648, because the bits are
                            // kept and only read as signed.
                            vmContext.Stack.Push((int)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((long)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push(value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)Convert.ToDouble(value));
                            break;
                        case 10:
                            vmContext.Stack.Push((float)Convert.ToSingle(value));
                            break;

                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
            }
            else if(operand.IsUInt64())
            {
                // A ulong keeps its bit pattern when turned into long. For example,
                // 18446744073709551615 becomes -1 and 9223372036854775808 becomes
                // -9223372036854775808.
                ulong value = (ulong)operand.GetValue();
                if((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 4:
                            vmContext.Stack.Push(value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push(value);
                            break;
                        case 9:
                            // Values above 2^53 round to the nearest double. For example,
                            // 18446744073709551615 becomes 1.8446744073709552E19.
                            vmContext.Stack.Push((double)value);
                            break;

                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;
                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
                else
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((sbyte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((short)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((int)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((long)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push(value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;

                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;
                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
            }
            else if(operand.IsDouble())
            {
                // Turning a double into an integer type drops the fraction, rounding toward zero:
                // 2.9 gives 2 and -2.9 gives -2. In an unchecked context, NaN, infinities and
                // values outside the target range give a result the language leaves unspecified.
                double value = (double)operand.GetValue();
                if((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            // The source is already a double, so it is pushed unchanged.
                            vmContext.Stack.Push(value);
                            break;
                        case 10:
                            // Narrowing to float rounds to 24 significant bits. Values beyond
                            // float range become positive or negative infinity.
                            vmContext.Stack.Push((float)value);
                            break;

                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
                else
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((sbyte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((short)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((int)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((long)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;

                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;
                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
            }
            else if(operand.IsByte())
            {
                // A byte zero-extends into every wider target. Only sbyte can change its sign: for
                // example, 200 becomes -56.
                byte value = (byte)operand.GetValue();
                if((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            // The source already has the target type here, so it is pushed without
                            // a cast.
                            vmContext.Stack.Push(value);
                            break;
                        case 2:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 5:
                            vmContext.Stack.Push(value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;

                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
                else
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((sbyte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((short)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((int)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((long)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;

                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
            }
            else if(operand.IsDecimal())
            {
                // Turning a decimal into an integer type drops the fraction: 2.7 gives 2. A value
                // outside the target's range always throws OverflowException, even in an unchecked
                // context. The exception leaves the method before state is set and before
                // ProgramCounter advances.
                decimal value = (decimal)operand.GetValue();
                if((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            // For example, 255.9 gives byte 255, while 256 throws instead of
                            // wrapping.
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            // Turning a decimal into double or float never throws, but it may lose
                            // digits. A decimal holds up to 28 or 29 significant digits, while a
                            // double holds about 15 to 17.
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;

                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
                else
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((sbyte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((short)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((int)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((long)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;

                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }

            }
            else if(operand.IsSByte())
            {
                // An sbyte sign-extends even into unsigned targets. For example, -1 becomes 255 as
                // byte, 65535 as ushort and 18446744073709551615 as ulong.
                sbyte value = (sbyte)operand.GetValue();
                if((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;

                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
                else
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            // The source already has the target type here, so it is pushed without
                            // a cast.
                            vmContext.Stack.Push(value);
                            break;
                        case 2:
                            vmContext.Stack.Push((short)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((int)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((long)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;

                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
            }
            else if(operand.IsSingle())
            {
                // A float drops its fraction when turned into an integer type, like a double does.
                // NaN or values outside the target range give a result the language leaves
                // unspecified when unchecked.
                float value = (float)operand.GetValue();
                if((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            // Widening float to double is exact, and Convert.ToSingle on a float
                            // returns the same value. So targets 9 and 10 give the same results a
                            // plain cast would.
                            vmContext.Stack.Push((double)Convert.ToDouble(value));
                            break;
                        case 10:
                            vmContext.Stack.Push((float)Convert.ToSingle(value));
                            break;

                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
                else
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((sbyte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((short)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((int)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((long)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)Convert.ToDouble(value));
                            break;
                        case 10:
                            vmContext.Stack.Push((float)Convert.ToSingle(value));
                            break;

                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
            }
            else if(operand.IsChar())
            {
                char value = (char)operand.GetValue();
                if((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;

                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
                else
                {
                    switch (target)
                    {
                        case 0:
                            break;
                        case 1:
                            // For example, a char with code 200 becomes -56 and code 256 becomes
                            // 0, because only the low byte is kept.
                            vmContext.Stack.Push((sbyte)value);
                            break;
                        case 2:
                            vmContext.Stack.Push((short)value);
                            break;
                        case 3:
                            vmContext.Stack.Push((int)value);
                            break;
                        case 4:
                            vmContext.Stack.Push((long)value);
                            break;
                        case 5:
                            vmContext.Stack.Push((byte)value);
                            break;
                        case 6:
                            vmContext.Stack.Push((ushort)value);
                            break;
                        case 7:
                            vmContext.Stack.Push((uint)value);
                            break;
                        case 8:
                            vmContext.Stack.Push((ulong)value);
                            break;
                        case 9:
                            vmContext.Stack.Push((double)value);
                            break;
                        case 10:
                            vmContext.Stack.Push((float)value);
                            break;

                        case 11:
                            vmContext.Stack.Push(null);
                            break;
                    }
                }
            }
            // Every path that does not throw reaches this point. So the step never halts the
            // machine, even when nothing was pushed.
            state = ExecutionState.Continue;
            // This runs after the conversion, so the increment happens only when no conversion
            // threw.
            vmContext.ProgramCounter++;
        }
    }
}

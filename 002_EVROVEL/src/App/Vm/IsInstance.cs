/*
 * Pops one value and tests it against a type that ResolveType resolves from the instruction's
 * integer operand. The value is pushed back when its runtime type is assignable to that type, and
 * a null StackValue is pushed otherwise. A null input yields null without resolving any type.
 */
using System;

namespace App.Vm
{
    public class IsInstance : InstructionHandler
    {
        public override string GetTypeName()
        {
            return base.GetType().Name;
        }

        public override void Execute(InterpreterFrame frame, Instruction instruction, out ExecutionState state)
        {
            int typeToken = (int)instruction.Operand.GetValue();
            object obj = frame.stack.Pop().GetValue();
            if (obj != null)
            {
                Type type = obj.GetType();
                Type targetType = ResolveType(typeToken);
                // IsAssignableFrom accepts subclasses and implemented interfaces, so a string
                // tested against object is pushed back unchanged.
                if (targetType.IsAssignableFrom(type))
                {
                    if (targetType.IsByRef)
                    {
                        frame.stack.Push(obj);
                    }
                    else
                    {
                        frame.stack.Push(obj);
                    }
                }
                else
                {
                    frame.stack.Push(new StackValue(null));
                }
            }
            else
            {
                frame.stack.Push(new StackValue(null));
            }
            state = ExecutionState.Next;
            frame.programCounter++;
        }
    }
}

/*
 * Pops an index and, when it lies from 0 to table.Count - 1, jumps to the target that
 * frame.ResolveJumpTarget returns for table[index]; any other index falls through to the next
 * instruction.
 */
using System;
using System.Collections.Generic;

namespace App.Vm
{
    public class Switch : InstructionHandler
    {
        public override string GetTypeName()
        {
            return base.GetType().Name;
        }

        public override void Execute(InterpreterFrame frame, Instruction instruction, out ExecutionState state)
        {
            Dictionary<int, StackValue> table = (Dictionary<int, StackValue>)instruction.Operand.GetValue();
            int index = Convert.ToInt32(frame.stack.Pop().GetValue());
            // With three entries, 2 jumps but 3 or -1 falls through; a gap in the keys makes the
            // indexer throw KeyNotFoundException.
            if (index >= 0 && index < table.Count)
            {
                frame.programCounter = frame.ResolveJumpTarget((int)table[index].GetValue());
                state = ExecutionState.Next;
                return;
            }
            state = ExecutionState.Next;
            frame.programCounter = frame.programCounter + 1;
        }
    }
}

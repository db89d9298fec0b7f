namespace Interpreter
{
	/// <summary>
	/// Pops right, then left. Jumps to the operand target when left &lt; right; otherwise moves on
	/// to the next instruction.
	/// </summary>
	public class BranchIfLessThan : InstructionHandler
	{
		public override string GetHandlerName()
		{
			return GetType().Name;
		}
		public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
		{
			// Right is on top of the stack, so it is popped first. Swapping these two pops would
			// invert the comparison.
			StackItem right = vmContext.Stack.Pop();
			StackItem left = vmContext.Stack.Pop();
			bool isLess = false;
			// Only left's type picks the branch. Right is converted to that type, so a right value
			// outside its range throws OverflowException.
			if (left.IsInt16())
			{
				isLess = (short)left.GetValue() < System.Convert.ToInt16(right.GetValue());
			}
			else
			{
				if (left.IsInt32())
				{
					// Convert rounds a fractional right value. With left 2 and right 2.5, the test
					// is 2 < 2, so there is no jump.
					isLess = (int)left.GetValue() < System.Convert.ToInt32(right.GetValue());
				}
				else
				{
					if (left.IsInt64())
					{
						isLess = (long)left.GetValue() < System.Convert.ToInt64(right.GetValue());
					}
					else
					{
						if (left.IsUInt16())
						{
							isLess = (ushort)left.GetValue() < System.Convert.ToUInt16(right.GetValue());
						}
						else
						{
							if (left.IsUInt32())
							{
								isLess = (uint)left.GetValue() < System.Convert.ToUInt32(right.GetValue());
							}
							else
							{
								if (left.IsUInt64())
								{
									isLess = (ulong)left.GetValue() < System.Convert.ToUInt64(right.GetValue());
								}
								else
								{
									if (left.IsDouble())
									{
										// If either side is NaN the test is false, so the branch
										// is not taken.
										if (double.IsNaN((double)left.GetValue()) || double.IsNaN(System.Convert.ToDouble(right.GetValue())))
										{
											isLess = false;
										}
										else
										{
											isLess = (double)left.GetValue() < System.Convert.ToDouble(right.GetValue());
										}
									}
									else
									{
										if (left.IsByte())
										{
											isLess = (byte)left.GetValue() < System.Convert.ToByte(right.GetValue());
										}
										else
										{
											if (left.IsDecimal())
											{
												isLess = (decimal)left.GetValue() < System.Convert.ToDecimal(right.GetValue());
											}
											else
											{
												if (left.IsSByte())
												{
													isLess = (sbyte)left.GetValue() < System.Convert.ToSByte(right.GetValue());
												}
												else
												{
													if (left.IsSingle())
													{
														if (float.IsNaN((float)left.GetValue()) || float.IsNaN(System.Convert.ToSingle(right.GetValue())))
														{
															isLess = false;
														}
														else
														{
															isLess = (float)left.GetValue() < System.Convert.ToSingle(right.GetValue());
														}
													}
													else
													{
														if (left.IsChar())
														{
															isLess = (char)left.GetValue() < System.Convert.ToChar(right.GetValue());
														}
														else
														{
															// Any left type not listed above throws
															// InvalidOperationException.
															throw new System.InvalidOperationException("what is this?");
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			if (isLess)
			{
				// The operand must box an int, or the unboxing cast throws InvalidCastException.
				vmContext.ProgramCounter = vmContext.ResolveJumpTarget((int)instruction.Operand.GetValue());
			}
			else
			{
				vmContext.ProgramCounter += 1;
			}
			state = ExecutionState.Continue;
		}
	}
}

namespace Interpreter
{
	/// <summary>
	/// Pops right, then left. Jumps to the operand target when they differ; equal values move on to
	/// the next instruction.
	/// </summary>
	public class BranchIfNotEqual : InstructionHandler
	{
		public override string GetHandlerName()
		{
			return GetType().Name;
		}
		public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
		{
			StackItem right = vmContext.Stack.Pop();
			StackItem left = vmContext.Stack.Pop();
			bool isEqual = false;
			// Right is converted to left's type. Left short 5 and right int 5 count as equal,
			// while right 70000 throws OverflowException.
			if (left.IsInt16())
			{
				isEqual = (short)left.GetValue() == System.Convert.ToInt16(right.GetValue());
			}
			else
			{
				if (left.IsInt32())
				{
					isEqual = (int)left.GetValue() == System.Convert.ToInt32(right.GetValue());
				}
				else
				{
					if (left.IsInt64())
					{
						isEqual = (long)left.GetValue() == System.Convert.ToInt64(right.GetValue());
					}
					else
					{
						if (left.IsUInt16())
						{
							isEqual = (ushort)left.GetValue() == System.Convert.ToUInt16(right.GetValue());
						}
						else
						{
							if (left.IsUInt32())
							{
								isEqual = (uint)left.GetValue() == System.Convert.ToUInt32(right.GetValue());
							}
							else
							{
								if (left.IsUInt64())
								{
									isEqual = (ulong)left.GetValue() == System.Convert.ToUInt64(right.GetValue());
								}
								else
								{
									if (left.IsDouble())
									{
										// A NaN on either side counts as unequal, so a NaN operand
										// always takes the jump.
										if (double.IsNaN((double)left.GetValue()) || double.IsNaN(System.Convert.ToDouble(right.GetValue())))
										{
											isEqual = false;
										}
										else
										{
											isEqual = (double)left.GetValue() == System.Convert.ToDouble(right.GetValue());
										}
									}
									else
									{
										if (left.IsByte())
										{
											isEqual = (byte)left.GetValue() == System.Convert.ToByte(right.GetValue());
										}
										else
										{
											if (left.IsDecimal())
											{
												isEqual = (decimal)left.GetValue() == System.Convert.ToDecimal(right.GetValue());
											}
											else
											{
												if (left.IsSByte())
												{
													isEqual = (sbyte)left.GetValue() == System.Convert.ToSByte(right.GetValue());
												}
												else
												{
													if (left.IsSingle())
													{
														if (float.IsNaN((float)left.GetValue()) || float.IsNaN(System.Convert.ToSingle(right.GetValue())))
														{
															isEqual = false;
														}
														else
														{
															isEqual = (float)left.GetValue() == System.Convert.ToSingle(right.GetValue());
														}
													}
													else
													{
														if (left.IsChar())
														{
															isEqual = (char)left.GetValue() == System.Convert.ToChar(right.GetValue());
														}
														else
														{
															// Other types, booleans and strings among them, are
															// compared by value with object.Equals.
															isEqual = object.Equals(left.GetValue(), right.GetValue());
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
			if (!isEqual)
			{
				// The operand must box an int; it is passed through ResolveJumpTarget before
				// becoming the counter.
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

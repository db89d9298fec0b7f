namespace Interpreter
{
	/// <summary>
	/// Pops right, then left, and pushes int 1 when left &lt; right, else 0. It never branches and
	/// always steps forward one instruction.
	/// </summary>
	public class CompareLessThan : InstructionHandler
	{
		public override string GetHandlerName()
		{
			return GetType().Name;
		}
		public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
		{
			StackItem right = vmContext.Stack.Pop();
			StackItem left = vmContext.Stack.Pop();
			// Value comparison applies only when both sides are numeric or boolean. Anything else
			// is ordered by nullness alone.
			if ((left.IsNumeric() || left.IsBoolean()) && (right.IsNumeric() || right.IsBoolean()))
			{
				// Apart from Int32 and Int64, right is converted to left's type, and a right value
				// that does not fit throws OverflowException.
				if (left.IsInt16())
				{
					vmContext.Stack.Push((short)left.GetValue() < System.Convert.ToInt16(right.GetValue()) ? 1 : 0);
				}
				else
				{
					// Both sides must be Int32 here, so the direct unboxing casts cannot throw.
					if (left.IsInt32() && right.IsInt32())
					{
						vmContext.Stack.Push((int)left.GetValue() < (int)right.GetValue() ? 1 : 0);
					}
					else
					{
						if (left.IsInt64() && right.IsInt64())
						{
							vmContext.Stack.Push((long)left.GetValue() < (long)right.GetValue() ? 1 : 0);
						}
						else
						{
							if (left.IsUInt16())
							{
								vmContext.Stack.Push((ushort)left.GetValue() < System.Convert.ToUInt16(right.GetValue()) ? 1 : 0);
							}
							else
							{
								if (left.IsUInt32())
								{
									vmContext.Stack.Push((uint)left.GetValue() < System.Convert.ToUInt32(right.GetValue()) ? 1 : 0);
								}
								else
								{
									if (left.IsUInt64())
									{
										vmContext.Stack.Push((ulong)left.GetValue() < System.Convert.ToUInt64(right.GetValue()) ? 1 : 0);
									}
									else
									{
										if (left.IsDouble())
										{
											if (double.IsNaN((double)left.GetValue()) || double.IsNaN(System.Convert.ToDouble(right.GetValue())))
											{
												// A set Unsigned flag makes a NaN on either side
												// push 1; without it a NaN pushes 0.
												if ((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
												{
													vmContext.Stack.Push(1);
												}
												else
												{
													vmContext.Stack.Push(0);
												}
											}
											else
											{
												vmContext.Stack.Push((double)left.GetValue() < System.Convert.ToDouble(right.GetValue()) ? 1 : 0);
											}
										}
										else
										{
											if (left.IsByte())
											{
												vmContext.Stack.Push((byte)left.GetValue() < System.Convert.ToByte(right.GetValue()) ? 1 : 0);
											}
											else
											{
												if (left.IsDecimal())
												{
													vmContext.Stack.Push((decimal)left.GetValue() < System.Convert.ToDecimal(right.GetValue()) ? 1 : 0);
												}
												else
												{
													if (left.IsSByte())
													{
														vmContext.Stack.Push((sbyte)left.GetValue() < System.Convert.ToSByte(right.GetValue()) ? 1 : 0);
													}
													else
													{
														if (left.IsSingle())
														{
															if (float.IsNaN((float)left.GetValue()) || float.IsNaN(System.Convert.ToSingle(right.GetValue())))
															{
																if ((instruction.Flags & (uint)InstructionFlags.Unsigned) != 0)
																{
																	vmContext.Stack.Push(1);
																}
																else
																{
																	vmContext.Stack.Push(0);
																}
															}
															else
															{
																vmContext.Stack.Push((float)left.GetValue() < System.Convert.ToSingle(right.GetValue()) ? 1 : 0);
															}
														}
														else
														{
															if (left.IsChar())
															{
																vmContext.Stack.Push((char)left.GetValue() < System.Convert.ToChar(right.GetValue()) ? 1 : 0);
															}
															else
															{
																if (left.IsBoolean())
																{
																	// Booleans become bytes, true 1 and false 0, so
																	// false < true pushes 1.
																	vmContext.Stack.Push(System.Convert.ToByte(left.GetValue()) < System.Convert.ToByte(right.GetValue()) ? 1 : 0);
																}
																else
																{
																	// Int32 or Int64 against another type: both sides are compared
																	// as double.
																	vmContext.Stack.Push(System.Convert.ToDouble(left.GetValue()) < System.Convert.ToDouble(right.GetValue()) ? 1 : 0);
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
				}
			}
			else
			{
				// Null counts as below any non-null value: null left against a non-null right
				// pushes 1. Every other pairing pushes 0.
				if (left.GetValue() == null && right.GetValue() != null)
				{
					vmContext.Stack.Push(1);
				}
				else
				{
					if (left.GetValue() != null && right.GetValue() == null)
					{
						vmContext.Stack.Push(0);
					}
					else
					{
						vmContext.Stack.Push(0);
					}
				}
			}
			state = ExecutionState.Continue;
			vmContext.ProgramCounter++;
		}
	}
}

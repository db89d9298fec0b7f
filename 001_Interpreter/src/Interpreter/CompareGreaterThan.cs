namespace Interpreter
{
	/// <summary>
	/// Pops right, then left, and pushes int 1 when left &gt; right, else 0. It never branches and
	/// always advances by one.
	/// </summary>
	public class CompareGreaterThan : InstructionHandler
	{
		public override string GetHandlerName()
		{
			return GetType().Name;
		}
		public override void Execute(VmContext vmContext, Instruction instruction, out ExecutionState state)
		{
			StackItem right = vmContext.Stack.Pop();
			StackItem left = vmContext.Stack.Pop();
			// Numbers and booleans are compared by value. Any other pair is compared only by
			// whether it is null.
			if ((left.IsNumeric() || left.IsBoolean()) && (right.IsNumeric() || right.IsBoolean()))
			{
				// The non-Int32 and non-Int64 branches convert right to left's type and throw
				// OverflowException when right does not fit.
				if (left.IsInt16())
				{
					vmContext.Stack.Push((short)left.GetValue() > System.Convert.ToInt16(right.GetValue()) ? 1 : 0);
				}
				else
				{
					// Both sides must be Int32 here, so the direct unboxing casts cannot throw.
					if (left.IsInt32() && right.IsInt32())
					{
						vmContext.Stack.Push((int)left.GetValue() > (int)right.GetValue() ? 1 : 0);
					}
					else
					{
						if (left.IsInt64() && right.IsInt64())
						{
							vmContext.Stack.Push((long)left.GetValue() > (long)right.GetValue() ? 1 : 0);
						}
						else
						{
							if (left.IsUInt16())
							{
								vmContext.Stack.Push((ushort)left.GetValue() > System.Convert.ToUInt16(right.GetValue()) ? 1 : 0);
							}
							else
							{
								if (left.IsUInt32())
								{
									vmContext.Stack.Push((uint)left.GetValue() > System.Convert.ToUInt32(right.GetValue()) ? 1 : 0);
								}
								else
								{
									if (left.IsUInt64())
									{
										vmContext.Stack.Push((ulong)left.GetValue() > System.Convert.ToUInt64(right.GetValue()) ? 1 : 0);
									}
									else
									{
										if (left.IsDouble())
										{
											if (double.IsNaN((double)left.GetValue()) || double.IsNaN(System.Convert.ToDouble(right.GetValue())))
											{
												// When the Unsigned flag is set, a NaN on either
												// side pushes 1; otherwise it pushes 0.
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
												vmContext.Stack.Push((double)left.GetValue() > System.Convert.ToDouble(right.GetValue()) ? 1 : 0);
											}
										}
										else
										{
											if (left.IsByte())
											{
												vmContext.Stack.Push((byte)left.GetValue() > System.Convert.ToByte(right.GetValue()) ? 1 : 0);
											}
											else
											{
												if (left.IsDecimal())
												{
													vmContext.Stack.Push((decimal)left.GetValue() > System.Convert.ToDecimal(right.GetValue()) ? 1 : 0);
												}
												else
												{
													if (left.IsSByte())
													{
														vmContext.Stack.Push((sbyte)left.GetValue() > System.Convert.ToSByte(right.GetValue()) ? 1 : 0);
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
																vmContext.Stack.Push((float)left.GetValue() > System.Convert.ToSingle(right.GetValue()) ? 1 : 0);
															}
														}
														else
														{
															if (left.IsChar())
															{
																vmContext.Stack.Push((char)left.GetValue() > System.Convert.ToChar(right.GetValue()) ? 1 : 0);
															}
															else
															{
																if (left.IsBoolean())
																{
																	// Convert.ToByte maps true to 1 and false to 0, so
																	// true > false pushes 1.
																	vmContext.Stack.Push(System.Convert.ToByte(left.GetValue()) > System.Convert.ToByte(right.GetValue()) ? 1 : 0);
																}
																else
																{
																	// Int32 or Int64 against another type: both sides are compared
																	// as double.
																	vmContext.Stack.Push(System.Convert.ToDouble(left.GetValue()) > System.Convert.ToDouble(right.GetValue()) ? 1 : 0);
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
				// A non-null left against a null right pushes 1. Two nulls, or two non-null
				// objects, push 0.
				if (left.GetValue() != null && right.GetValue() == null)
				{
					vmContext.Stack.Push(1);
				}
				else
				{
					if (left.GetValue() == null && right.GetValue() != null)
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

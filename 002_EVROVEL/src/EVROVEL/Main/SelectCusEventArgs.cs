/*
 * Carries the customer name and tax number of the row picked in TaxNamePromptControl.
 */
using System;

namespace EVROVEL.Main
{
	public class SelectCusEventArgs : EventArgs
	{
		public string CusName { get; set; }

		public string TaxNo { get; set; }
	}
}

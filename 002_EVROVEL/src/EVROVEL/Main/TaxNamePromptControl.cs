using BriveLinComponents.BGControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVROVEL.Main
{
	/// <summary>
	/// Pop-up panel that lists matching customers in a grid with name and tax-code columns.
	/// </summary>
	public class TaxNamePromptControl : BGPanel
	{
		private IContainer components;

		private Sunny.UI.UISymbolLabel btnPickUp;

		private DataGridView dgvCustomTax;

		private DataGridViewTextBoxColumn custName;

		private DataGridViewTextBoxColumn taxCode;

		/// <summary>
		/// Raised when a customer is chosen from the list.
		/// </summary>
		public event EventHandler<SelectCusEventArgs> ClickEvent;

		/// <summary>
		/// The caller decides where the list appears and how large it is.
		/// </summary>
		public TaxNamePromptControl(Point point, Size size)
		{
		}
	}
}

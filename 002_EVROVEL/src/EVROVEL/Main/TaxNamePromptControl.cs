/*
 * Shows a white panel with a read-only, full-row-select grid of taxpayer names and identification
 * numbers, with a label docked below it. Clicking a row raises ClickEvent with that row's two cell
 * values as text.
 */
using BriveLinComponents.BGControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVROVEL.Main
{
	public class TaxNamePromptControl : BGPanel
	{
		private IContainer components;

		private Sunny.UI.UISymbolLabel btnPickUp;

		private DataGridView dgvCustomTax;

		private DataGridViewTextBoxColumn custName;

		private DataGridViewTextBoxColumn taxCode;

		public event EventHandler<SelectCusEventArgs> ClickEvent;

		public TaxNamePromptControl(Point point, Size size)
		{
			InitializeComponent();
			Location = point;
			Size = size;
		}

		/// <summary>
		/// A click on a row chooses that row's customer.
		/// </summary>
		private void dgvCustomTax_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// A header click reports row index -1, so it is ignored.
			if (e.RowIndex < 0)
			{
				return;
			}
			DataGridViewRow row = dgvCustomTax.Rows[e.RowIndex];
			ClickEvent?.Invoke(this, new SelectCusEventArgs
			{
				CusName = row.Cells[custName.Index].Value + "",
				TaxNo = row.Cells[taxCode.Index].Value + ""
			});
		}

		private void InitializeComponent()
		{
			btnPickUp = new Sunny.UI.UISymbolLabel();
			dgvCustomTax = new DataGridView();
			custName = new DataGridViewTextBoxColumn();
			taxCode = new DataGridViewTextBoxColumn();
			((ISupportInitialize)dgvCustomTax).BeginInit();
			SuspendLayout();
			custName.HeaderText = "纳税人名称";
			custName.Name = "custName";
			taxCode.HeaderText = "纳税人识别号";
			taxCode.Name = "taxCode";
			dgvCustomTax.AllowUserToAddRows = false;
			dgvCustomTax.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dgvCustomTax.BackgroundColor = Color.White;
			dgvCustomTax.Columns.AddRange(new DataGridViewColumn[] { custName, taxCode });
			dgvCustomTax.Dock = DockStyle.Fill;
			dgvCustomTax.Name = "dgvCustomTax";
			dgvCustomTax.ReadOnly = true;
			dgvCustomTax.RowHeadersVisible = false;
			dgvCustomTax.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvCustomTax.CellClick += new DataGridViewCellEventHandler(dgvCustomTax_CellClick);
			btnPickUp.Dock = DockStyle.Bottom;
			btnPickUp.Name = "btnPickUp";
			btnPickUp.Size = new Size(100, 24);
			btnPickUp.Text = "收起";
			btnPickUp.TextAlign = ContentAlignment.MiddleCenter;
			BackColor = Color.White;
			Controls.Add(dgvCustomTax);
			Controls.Add(btnPickUp);
			Name = "TaxNamePromptControl";
			((ISupportInitialize)dgvCustomTax).EndInit();
			ResumeLayout(false);
		}
	}
}

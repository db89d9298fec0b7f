using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVROVEL.Main.LoginForm.Controls
{
    partial class BGAreaSelection
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ddProvince = new BriveLinComponents.BGControls.DropDown.BGDropDownList();
            this.ddCity = new BriveLinComponents.BGControls.DropDown.BGDropDownList();
            this.ddTown = new BriveLinComponents.BGControls.DropDown.BGDropDownList();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.CausesValidation = false;
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.ddProvince, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ddCity, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ddTown, 0, 4);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(3, 4, 3, 3);
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 19F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 19F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(300, 162);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ddProvince
            // 
            this.ddProvince.Dock = DockStyle.Fill;
            this.ddProvince.Location = new System.Drawing.Point(3, 7);
            this.ddProvince.Margin = new Padding(3, 4, 3, 3);
            this.ddProvince.Name = "ddProvince";
            this.ddProvince.SelectColor = Color.FromArgb(30, 150, 240);
            this.ddProvince.ShowTabsByMouseMove = false;
            this.ddProvince.Size = new Size(50, 155);
            this.ddProvince.TabIndex = 2;
            this.ddProvince.Text = "選擇省";
            this.ddProvince.OnSelectedValueChanged += this.ddProvince_OnSelectedValueChanged;
            // 
            // ddCity
            // 
            this.ddCity.Dock = DockStyle.Fill;
            this.ddCity.Location = new System.Drawing.Point(3, 60);
            this.ddCity.Margin = new Padding(3, 4, 3, 3);
            this.ddCity.Name = "ddCity";
            this.ddCity.SelectColor = Color.FromArgb(30, 150, 240);
            this.ddCity.ShowTabsByMouseMove = false;
            this.ddCity.Size = new Size(291, 95);
            this.ddCity.TabIndex = 3;
            this.ddCity.Text = "選擇市";
            this.ddCity.OnSelectedValueChanged += this.ddCity_OnSelectedValueChanged;
            // 
            // ddTown
            // 
            this.ddTown.Dock = DockStyle.Fill;
            this.ddTown.Location = new System.Drawing.Point(3, 110);
            this.ddTown.Margin = new Padding(3, 4, 3, 3);
            this.ddTown.Name = "ddTown";
            this.ddTown.SelectColor = Color.FromArgb(30, 150, 240);
            this.ddTown.ShowTabsByMouseMove = false;
            this.ddTown.Size = new Size(291, 49);
            this.ddTown.TabIndex = 4;
            this.ddTown.Text = "選擇區縣";
            this.ddTown.OnSelectedValueChanged += this.ddTown_OnSelectedValueChanged;
            // 
            // AreaSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "AreaSelection";
            this.Size = new System.Drawing.Size(435, 372);
            this.SizeChanged += new System.EventHandler(this.AreaSelection_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private BriveLinComponents.BGControls.DropDown.BGDropDownList ddTown;
        private BriveLinComponents.BGControls.DropDown.BGDropDownList ddCity;
        private BriveLinComponents.BGControls.DropDown.BGDropDownList ddProvince;
    }
}

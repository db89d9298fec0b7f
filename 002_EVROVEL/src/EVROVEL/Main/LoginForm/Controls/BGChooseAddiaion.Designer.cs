using EVROVEL.Main.LoginForm.Controls;
namespace EVROVEL.Main.LoginForm.Controls
{
    partial class BGChooseAddiaion
    {
        public delegate void NameChangeDelegate(string value,int areatype);
        public delegate void IDChangeDelegate(string value,int areatype);
        public event NameChangeDelegate AreaNameChangeEvent;
        public string Province { get => _province; set => _province = value; }
        public string City { get => _city; set => _city = value; }
        public string County { get => _county; set => _county = value; }
        private void BGChooseAddiaion_AreaChangeEvent(string value,int areatype)
        {
            if (AreaNameChangeEvent != null)
                AreaNameChangeEvent(value,areatype);
        }

        public event IDChangeDelegate AreaIDChangeEvent;

        public string ProvinceID { get => _provinceid; set => _provinceid = value; }
        public string CityID { get => _cityid; set => _cityid = value; }
        public string CountyID { get => _countyid; set => _countyid = value; }

        private void BGChooseAddiaion_AreaIDChangeEvent(string value,int areatype)
        {
            if (AreaIDChangeEvent != null)
                AreaIDChangeEvent(value,areatype);
        }

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ddlCounty = new BriveLinComponents.BGControls.DropDown.BGDropDownList();
            this.ddlCity = new BriveLinComponents.BGControls.DropDown.BGDropDownList();
            this.ddlProvince = new BriveLinComponents.BGControls.DropDown.BGDropDownList();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.ddlCounty, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ddlCity, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ddlProvince, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(374, 30);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ddlCounty
            // 
            this.ddlCounty.BackColor = System.Drawing.Color.Transparent;
            this.ddlCounty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddlCounty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCounty.EnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(181)))), ((int)(((byte)(246)))));
            this.ddlCounty.FormattingEnabled = true;
            this.ddlCounty.LeaveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.ddlCounty.Location = new System.Drawing.Point(251, 0);
            this.ddlCounty.Margin = new System.Windows.Forms.Padding(0);
            this.ddlCounty.Name = "ddlCounty";
            this.ddlCounty.Size = new System.Drawing.Size(123, 28);
            this.ddlCounty.TabIndex = 2;
            this.ddlCounty.ButtonStyle = BriveLinComponents.BGControls.DropDown.BGDropDown.DropDownButtonStyle.新版下拉按钮;
            this.ddlCounty.OnSelectedValueChanged += new BriveLinComponents.BGControls.DropDown.BGDropDown.DropDownHandler(this.ddlCounty_OnSelectedValueChanged);
            // 
            // ddlCity
            // 
            this.ddlCity.BackColor = System.Drawing.Color.Transparent;
            this.ddlCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddlCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCity.EnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(181)))), ((int)(((byte)(246)))));
            this.ddlCity.FormattingEnabled = true;
            this.ddlCity.LeaveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.ddlCity.Location = new System.Drawing.Point(125, 1);
            this.ddlCity.Margin = new System.Windows.Forms.Padding(0);
            this.ddlCity.Name = "ddlCity";
            this.ddlCity.Size = new System.Drawing.Size(125, 28);
            this.ddlCity.TabIndex = 1;
            this.ddlCity.ButtonStyle = BriveLinComponents.BGControls.DropDown.BGDropDown.DropDownButtonStyle.新版下拉按钮;
            this.ddlCity.OnSelectedValueChanged += new BriveLinComponents.BGControls.DropDown.BGDropDown.DropDownHandler(this.ddlCity_OnSelectedValueChanged);
            // 
            // ddlProvince
            // 
            this.ddlProvince.BackColor = System.Drawing.Color.Transparent;
            this.ddlProvince.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddlProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlProvince.EnterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(181)))), ((int)(((byte)(246)))));
            this.ddlProvince.FormattingEnabled = true;
            this.ddlProvince.LeaveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.ddlProvince.Location = new System.Drawing.Point(0, 1);
            this.ddlProvince.Margin = new System.Windows.Forms.Padding(0);
            this.ddlProvince.Name = "ddlProvince";
            this.ddlProvince.Size = new System.Drawing.Size(125, 28);
            this.ddlProvince.TabIndex = 0;
            this.ddlProvince.ButtonStyle = BriveLinComponents.BGControls.DropDown.BGDropDown.DropDownButtonStyle.新版下拉按钮;
            this.ddlProvince.OnSelectedValueChanged += new BriveLinComponents.BGControls.DropDown.BGDropDown.DropDownHandler(this.ddlProvince_OnSelectedValueChanged);
            // 
            // BGChooseAddiaion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "BGChooseAddiaion";
            this.Size = new System.Drawing.Size(374, 30);
            this.Click += new System.EventHandler(this.BGChooseAddiaion_Click);
            this.Load += new System.EventHandler(this.BGChooseAddiaion_Load_1);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public BriveLinComponents.BGControls.DropDown.BGDropDownList ddlCounty;
        public BriveLinComponents.BGControls.DropDown.BGDropDownList ddlCity;
        public BriveLinComponents.BGControls.DropDown.BGDropDownList ddlProvince;
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace EVROVEL.Main
{
    partial class BaseConfigNew
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The declared controls in the plainest layout: a title, the two pages' names on the left,
        /// the basic details and the parameters on two tabs, the buttons below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelH = new Panel();
            this.label1 = new Label();
            this.panelL = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripjcxx = new ToolStripLabel();
            this.toolStripCssz = new ToolStripLabel();
            this.panelD = new Panel();
            this.btnBatchImport = new Label();
            this.btnNext = new Button();
            this.btnOK = new Button();
            this.panelS = new Panel();
            this.skinTabControl1 = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPageJc = new CCWin.SkinControl.SkinTabPage();
            this.skinGroupBox1 = new CCWin.SkinControl.SkinGroupBox();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.skinTextBoxSH = new BriveLinComponents.BGControls.BGTextBox();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinTextBoxMC = new BriveLinComponents.BGControls.BGTextBox();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.bgAreaSelection1 = new EVROVEL.Main.LoginForm.Controls.BGAreaSelection();
            this.skinLabel7 = new CCWin.SkinControl.SkinLabel();
            this.skinComboBoxLX = new BriveLinComponents.BGControls.DropDown.BGDropDownList();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            this.skinComboBoxDiscType = new BriveLinComponents.BGControls.DropDown.BGDropDownList();
            this.skinGroupBox2 = new CCWin.SkinControl.SkinGroupBox();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinTextBoxDlzh = new CCWin.SkinControl.SkinTextBox();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.skinTextBoxDlmm = new CCWin.SkinControl.SkinTextBox();
            this.pictureBoxEye = new PictureBox();
            this.skinlblNoMM = new CCWin.SkinControl.SkinLabel();
            this.btnSjzc = new PictureBox();
            this.label2 = new Label();
            this.skinTabPageCs = new CCWin.SkinControl.SkinTabPage();
            this.lblDeviceMm = new CCWin.SkinControl.SkinLabel();
            this.txtDeviceMm = new BriveLinComponents.BGControls.BGTextBox();
            this.pictureBoxEye2 = new PictureBox();
            this.lblKl = new CCWin.SkinControl.SkinLabel();
            this.txtKl = new BriveLinComponents.BGControls.BGTextBox();
            this.btnCerEye = new PictureBox();
            this.skinlblNoMM2 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel10 = new CCWin.SkinControl.SkinLabel();
            this.txtSfxx = new CCWin.SkinControl.SkinTextBox();
            this.BwskinLabel15 = new CCWin.SkinControl.SkinLabel();
            this.txtMmxx = new CCWin.SkinControl.SkinTextBox();
            this.btnBwmmEye = new PictureBox();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.errorProviderprompt = new ErrorProvider(this.components);
            this.SuspendLayout();
            // 
            // panelH
            // 
            this.panelH.Controls.Add(this.label1);
            this.panelH.Dock = DockStyle.Top;
            this.panelH.Name = "panelH";
            this.panelH.Size = new Size(700, 40);
            this.label1.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.label1.Location = new Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(400, 26);
            this.label1.Text = "纳税人基础配置";
            // 
            // panelL
            // 
            this.panelL.Controls.Add(this.toolStrip1);
            this.panelL.Dock = DockStyle.Left;
            this.panelL.Name = "panelL";
            this.panelL.Size = new Size(100, 380);
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripjcxx, this.toolStripCssz });
            this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStripjcxx.Name = "toolStripjcxx";
            this.toolStripjcxx.Text = "基础信息";
            this.toolStripCssz.Name = "toolStripCssz";
            this.toolStripCssz.Text = "参数设置";
            // 
            // panelD
            // 
            this.panelD.Controls.Add(this.btnBatchImport);
            this.panelD.Controls.Add(this.btnNext);
            this.panelD.Controls.Add(this.btnOK);
            this.panelD.Dock = DockStyle.Bottom;
            this.panelD.Name = "panelD";
            this.panelD.Size = new Size(700, 50);
            this.btnBatchImport.ForeColor = Color.RoyalBlue;
            this.btnBatchImport.Location = new Point(12, 18);
            this.btnBatchImport.Name = "btnBatchImport";
            this.btnBatchImport.Size = new Size(100, 20);
            this.btnBatchImport.Text = "批量导入";
            this.btnNext.Location = new Point(470, 11);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(100, 28);
            this.btnNext.Text = "下一步";
            this.btnOK.Location = new Point(580, 11);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 28);
            this.btnOK.Text = "确定";
            // 
            // panelS
            // 
            this.panelS.Controls.Add(this.skinTabControl1);
            this.panelS.Dock = DockStyle.Fill;
            this.panelS.Name = "panelS";
            this.skinTabControl1.Controls.Add(this.skinTabPageJc);
            this.skinTabControl1.Controls.Add(this.skinTabPageCs);
            this.skinTabControl1.Dock = DockStyle.Fill;
            this.skinTabControl1.Name = "skinTabControl1";
            // 
            // skinTabPageJc
            // 
            this.skinTabPageJc.Controls.Add(this.skinGroupBox1);
            this.skinTabPageJc.Controls.Add(this.skinGroupBox2);
            this.skinTabPageJc.Name = "skinTabPageJc";
            this.skinTabPageJc.Text = "基础信息";
            this.skinGroupBox1.Controls.Add(this.skinLabel1);
            this.skinGroupBox1.Controls.Add(this.skinTextBoxSH);
            this.skinGroupBox1.Controls.Add(this.skinLabel2);
            this.skinGroupBox1.Controls.Add(this.skinTextBoxMC);
            this.skinGroupBox1.Controls.Add(this.skinLabel3);
            this.skinGroupBox1.Controls.Add(this.bgAreaSelection1);
            this.skinGroupBox1.Controls.Add(this.skinLabel7);
            this.skinGroupBox1.Controls.Add(this.skinComboBoxLX);
            this.skinGroupBox1.Controls.Add(this.skinLabel8);
            this.skinGroupBox1.Controls.Add(this.skinComboBoxDiscType);
            this.skinGroupBox1.Location = new Point(10, 6);
            this.skinGroupBox1.Name = "skinGroupBox1";
            this.skinGroupBox1.Size = new Size(570, 190);
            this.skinGroupBox1.Text = "纳税人信息";
            this.skinLabel1.Location = new Point(15, 25);
            this.skinLabel1.Size = new Size(100, 24);
            this.skinLabel1.Text = "纳税人识别号";
            this.skinTextBoxSH.BorderStyle = BorderStyle.FixedSingle;
            this.skinTextBoxSH.Location = new Point(120, 22);
            this.skinTextBoxSH.Name = "skinTextBoxSH";
            this.skinTextBoxSH.Size = new Size(260, 26);
            this.skinLabel2.Location = new Point(15, 57);
            this.skinLabel2.Size = new Size(100, 24);
            this.skinLabel2.Text = "纳税人名称";
            this.skinTextBoxMC.BorderStyle = BorderStyle.FixedSingle;
            this.skinTextBoxMC.Location = new Point(120, 54);
            this.skinTextBoxMC.Name = "skinTextBoxMC";
            this.skinTextBoxMC.Size = new Size(260, 26);
            this.skinLabel3.Location = new Point(15, 89);
            this.skinLabel3.Size = new Size(100, 24);
            this.skinLabel3.Text = "所属地区";
            this.bgAreaSelection1.Location = new Point(120, 86);
            this.bgAreaSelection1.Name = "bgAreaSelection1";
            this.bgAreaSelection1.Size = new Size(430, 30);
            this.skinLabel7.Location = new Point(15, 125);
            this.skinLabel7.Size = new Size(100, 24);
            this.skinLabel7.Text = "纳税人类型";
            this.skinComboBoxLX.Location = new Point(120, 122);
            this.skinComboBoxLX.Name = "skinComboBoxLX";
            this.skinComboBoxLX.Size = new Size(260, 26);
            this.skinLabel8.Location = new Point(15, 157);
            this.skinLabel8.Size = new Size(100, 24);
            this.skinLabel8.Text = "税盘类型";
            this.skinComboBoxDiscType.Location = new Point(120, 154);
            this.skinComboBoxDiscType.Name = "skinComboBoxDiscType";
            this.skinComboBoxDiscType.Size = new Size(260, 26);
            this.skinGroupBox2.Controls.Add(this.skinLabel5);
            this.skinGroupBox2.Controls.Add(this.skinTextBoxDlzh);
            this.skinGroupBox2.Controls.Add(this.skinLabel6);
            this.skinGroupBox2.Controls.Add(this.skinTextBoxDlmm);
            this.skinGroupBox2.Controls.Add(this.pictureBoxEye);
            this.skinGroupBox2.Controls.Add(this.skinlblNoMM);
            this.skinGroupBox2.Controls.Add(this.btnSjzc);
            this.skinGroupBox2.Controls.Add(this.label2);
            this.skinGroupBox2.Location = new Point(10, 202);
            this.skinGroupBox2.Name = "skinGroupBox2";
            this.skinGroupBox2.Size = new Size(570, 100);
            this.skinGroupBox2.Text = "电子税务局账号";
            this.skinLabel5.Location = new Point(15, 25);
            this.skinLabel5.Size = new Size(100, 24);
            this.skinLabel5.Text = "登录账号";
            this.skinTextBoxDlzh.Location = new Point(120, 22);
            this.skinTextBoxDlzh.Name = "skinTextBoxDlzh";
            this.skinTextBoxDlzh.Size = new Size(260, 26);
            this.skinLabel6.Location = new Point(15, 60);
            this.skinLabel6.Size = new Size(100, 24);
            this.skinLabel6.Text = "登录密码";
            this.skinTextBoxDlmm.Location = new Point(120, 57);
            this.skinTextBoxDlmm.Name = "skinTextBoxDlmm";
            this.skinTextBoxDlmm.Size = new Size(260, 26);
            this.skinTextBoxDlmm.UseSystemPasswordChar = true;
            this.pictureBoxEye.Location = new Point(385, 60);
            this.pictureBoxEye.Size = new Size(20, 20);
            this.skinlblNoMM.Location = new Point(410, 60);
            this.skinlblNoMM.Size = new Size(80, 24);
            this.skinlblNoMM.Text = "未设置密码";
            this.btnSjzc.Location = new Point(385, 25);
            this.btnSjzc.Size = new Size(20, 20);
            this.label2.Location = new Point(410, 25);
            this.label2.Size = new Size(150, 24);
            this.label2.Text = "手机注册";
            // 
            // skinTabPageCs
            // 
            this.skinTabPageCs.Controls.Add(this.lblDeviceMm);
            this.skinTabPageCs.Controls.Add(this.txtDeviceMm);
            this.skinTabPageCs.Controls.Add(this.pictureBoxEye2);
            this.skinTabPageCs.Controls.Add(this.lblKl);
            this.skinTabPageCs.Controls.Add(this.txtKl);
            this.skinTabPageCs.Controls.Add(this.btnCerEye);
            this.skinTabPageCs.Controls.Add(this.skinlblNoMM2);
            this.skinTabPageCs.Controls.Add(this.skinLabel10);
            this.skinTabPageCs.Controls.Add(this.txtSfxx);
            this.skinTabPageCs.Controls.Add(this.BwskinLabel15);
            this.skinTabPageCs.Controls.Add(this.txtMmxx);
            this.skinTabPageCs.Controls.Add(this.btnBwmmEye);
            this.skinTabPageCs.Controls.Add(this.skinLabel4);
            this.skinTabPageCs.Controls.Add(this.label3);
            this.skinTabPageCs.Controls.Add(this.label4);
            this.skinTabPageCs.Controls.Add(this.label5);
            this.skinTabPageCs.Name = "skinTabPageCs";
            this.skinTabPageCs.Text = "参数设置";
            this.lblDeviceMm.Location = new Point(25, 25);
            this.lblDeviceMm.Size = new Size(100, 24);
            this.lblDeviceMm.Text = "设备密码";
            this.txtDeviceMm.BorderStyle = BorderStyle.FixedSingle;
            this.txtDeviceMm.Location = new Point(130, 22);
            this.txtDeviceMm.Name = "txtDeviceMm";
            this.txtDeviceMm.Size = new Size(260, 26);
            this.txtDeviceMm.UseSystemPasswordChar = true;
            this.pictureBoxEye2.Location = new Point(395, 25);
            this.pictureBoxEye2.Size = new Size(20, 20);
            this.lblKl.Location = new Point(25, 60);
            this.lblKl.Size = new Size(100, 24);
            this.lblKl.Text = "证书口令";
            this.txtKl.BorderStyle = BorderStyle.FixedSingle;
            this.txtKl.Location = new Point(130, 57);
            this.txtKl.Name = "txtKl";
            this.txtKl.Size = new Size(260, 26);
            this.txtKl.UseSystemPasswordChar = true;
            this.btnCerEye.Location = new Point(395, 60);
            this.btnCerEye.Size = new Size(20, 20);
            this.skinlblNoMM2.Location = new Point(420, 60);
            this.skinlblNoMM2.Size = new Size(80, 24);
            this.skinlblNoMM2.Text = "未设置口令";
            this.skinLabel10.Location = new Point(25, 95);
            this.skinLabel10.Size = new Size(100, 24);
            this.skinLabel10.Text = "身份信息";
            this.txtSfxx.Location = new Point(130, 92);
            this.txtSfxx.Name = "txtSfxx";
            this.txtSfxx.Size = new Size(260, 26);
            this.BwskinLabel15.Location = new Point(25, 130);
            this.BwskinLabel15.Size = new Size(100, 24);
            this.BwskinLabel15.Text = "密码信息";
            this.txtMmxx.Location = new Point(130, 127);
            this.txtMmxx.Name = "txtMmxx";
            this.txtMmxx.Size = new Size(260, 26);
            this.txtMmxx.UseSystemPasswordChar = true;
            this.btnBwmmEye.Location = new Point(395, 130);
            this.btnBwmmEye.Size = new Size(20, 20);
            this.skinLabel4.Location = new Point(25, 170);
            this.skinLabel4.Size = new Size(500, 24);
            this.skinLabel4.Text = "说明：";
            this.label3.Location = new Point(25, 195);
            this.label3.Size = new Size(500, 24);
            this.label3.Text = "设备密码为税控设备的密码；";
            this.label4.Location = new Point(25, 220);
            this.label4.Size = new Size(500, 24);
            this.label4.Text = "证书口令为税控设备证书的口令；";
            this.label5.Location = new Point(25, 245);
            this.label5.Size = new Size(500, 24);
            this.label5.Text = "身份信息与密码信息用于登录电子税务局。";
            // 
            // errorProviderprompt
            // 
            this.errorProviderprompt.ContainerControl = this;
            // 
            // BaseConfigNew
            // 
            this.ClientSize = new Size(700, 470);
            this.Controls.Add(this.panelS);
            this.Controls.Add(this.panelL);
            this.Controls.Add(this.panelD);
            this.Controls.Add(this.panelH);
            this.Name = "BaseConfigNew";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "基础配置";
            this.ResumeLayout(false);
        }
    }
}

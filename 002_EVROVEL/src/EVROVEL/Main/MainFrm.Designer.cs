namespace EVROVEL.Main
{
    partial class MainFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.userMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.personalCenterItem = new System.Windows.Forms.ToolStripMenuItem();
            this.areaMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.companyAreaItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalAreaItem = new System.Windows.Forms.ToolStripMenuItem();
            this.areaSetItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invitedCodeAreaItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateAreaLoginItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.baseConfigItem = new System.Windows.Forms.ToolStripMenuItem();
            this.endDateItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guideMapItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tbCustomerItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.payItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paySuccessItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payFailedItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightCompareItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.backupItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chainAuthItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinComboBox1 = new CCWin.SkinControl.SkinComboBox();
            this.skinButton2 = new CCWin.SkinControl.SkinButton();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userMenu,
            this.areaMenu,
            this.systemMenu,
            this.payMenu,
            this.dataMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(800, 25);
            this.menuStrip.TabIndex = 0;
            // 
            // userMenu
            // 
            this.userMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personalCenterItem});
            this.userMenu.Name = "userMenu";
            this.userMenu.Text = "个人";
            // 
            // personalCenterItem
            // 
            this.personalCenterItem.Name = "personalCenterItem";
            this.personalCenterItem.Text = "个人中心";
            this.personalCenterItem.Click += new System.EventHandler(this.personalCenterItem_Click);
            // 
            // areaMenu
            // 
            this.areaMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.companyAreaItem,
            this.personalAreaItem,
            this.areaSetItem,
            this.invitedCodeAreaItem,
            this.updateAreaLoginItem});
            this.areaMenu.Name = "areaMenu";
            this.areaMenu.Text = "区域";
            // 
            // companyAreaItem
            // 
            this.companyAreaItem.Name = "companyAreaItem";
            this.companyAreaItem.Text = "企业所在地";
            this.companyAreaItem.Click += new System.EventHandler(this.companyAreaItem_Click);
            // 
            // personalAreaItem
            // 
            this.personalAreaItem.Name = "personalAreaItem";
            this.personalAreaItem.Text = "个人所在地";
            this.personalAreaItem.Click += new System.EventHandler(this.personalAreaItem_Click);
            // 
            // areaSetItem
            // 
            this.areaSetItem.Name = "areaSetItem";
            this.areaSetItem.Text = "区域设置";
            this.areaSetItem.Click += new System.EventHandler(this.areaSetItem_Click);
            // 
            // invitedCodeAreaItem
            // 
            this.invitedCodeAreaItem.Name = "invitedCodeAreaItem";
            this.invitedCodeAreaItem.Text = "邀请码区域";
            this.invitedCodeAreaItem.Click += new System.EventHandler(this.invitedCodeAreaItem_Click);
            // 
            // updateAreaLoginItem
            // 
            this.updateAreaLoginItem.Name = "updateAreaLoginItem";
            this.updateAreaLoginItem.Text = "登录辖区";
            this.updateAreaLoginItem.Click += new System.EventHandler(this.updateAreaLoginItem_Click);
            // 
            // systemMenu
            // 
            this.systemMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.baseConfigItem,
            this.endDateItem,
            this.guideMapItem,
            this.tbCustomerItem});
            this.systemMenu.Name = "systemMenu";
            this.systemMenu.Text = "系统";
            // 
            // baseConfigItem
            // 
            this.baseConfigItem.Name = "baseConfigItem";
            this.baseConfigItem.Text = "基础配置";
            this.baseConfigItem.Click += new System.EventHandler(this.baseConfigItem_Click);
            // 
            // endDateItem
            // 
            this.endDateItem.Name = "endDateItem";
            this.endDateItem.Text = "到期提醒";
            this.endDateItem.Click += new System.EventHandler(this.endDateItem_Click);
            // 
            // guideMapItem
            // 
            this.guideMapItem.Name = "guideMapItem";
            this.guideMapItem.Text = "使用引导";
            this.guideMapItem.Click += new System.EventHandler(this.guideMapItem_Click);
            // 
            // tbCustomerItem
            // 
            this.tbCustomerItem.Name = "tbCustomerItem";
            this.tbCustomerItem.Text = "同步纳税人";
            this.tbCustomerItem.Click += new System.EventHandler(this.tbCustomerItem_Click);
            // 
            // payMenu
            // 
            this.payMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.payItem,
            this.paySuccessItem,
            this.payFailedItem,
            this.rightCompareItem});
            this.payMenu.Name = "payMenu";
            this.payMenu.Text = "缴费";
            // 
            // payItem
            // 
            this.payItem.Name = "payItem";
            this.payItem.Text = "缴费";
            this.payItem.Click += new System.EventHandler(this.payItem_Click);
            // 
            // paySuccessItem
            // 
            this.paySuccessItem.Name = "paySuccessItem";
            this.paySuccessItem.Text = "缴费成功";
            this.paySuccessItem.Click += new System.EventHandler(this.paySuccessItem_Click);
            // 
            // payFailedItem
            // 
            this.payFailedItem.Name = "payFailedItem";
            this.payFailedItem.Text = "缴费失败";
            this.payFailedItem.Click += new System.EventHandler(this.payFailedItem_Click);
            // 
            // rightCompareItem
            // 
            this.rightCompareItem.Name = "rightCompareItem";
            this.rightCompareItem.Text = "参数设置";
            this.rightCompareItem.Click += new System.EventHandler(this.rightCompareItem_Click);
            // 
            // dataMenu
            // 
            this.dataMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backupItem,
            this.restoreItem,
            this.chainAuthItem});
            this.dataMenu.Name = "dataMenu";
            this.dataMenu.Text = "数据";
            // 
            // backupItem
            // 
            this.backupItem.Name = "backupItem";
            this.backupItem.Text = "一键备份";
            this.backupItem.Click += new System.EventHandler(this.backupItem_Click);
            // 
            // restoreItem
            // 
            this.restoreItem.Name = "restoreItem";
            this.restoreItem.Text = "还原备份";
            this.restoreItem.Click += new System.EventHandler(this.restoreItem_Click);
            // 
            // chainAuthItem
            // 
            this.chainAuthItem.Name = "chainAuthItem";
            this.chainAuthItem.Text = "链上认证";
            this.chainAuthItem.Click += new System.EventHandler(this.chainAuthItem_Click);
            // 
            // skinComboBox1
            // 
            this.skinComboBox1.Location = new System.Drawing.Point(12, 40);
            this.skinComboBox1.Name = "skinComboBox1";
            this.skinComboBox1.Size = new System.Drawing.Size(200, 22);
            this.skinComboBox1.TabIndex = 1;
            // 
            // skinButton2
            // 
            this.skinButton2.Location = new System.Drawing.Point(222, 38);
            this.skinButton2.Name = "skinButton2";
            this.skinButton2.Size = new System.Drawing.Size(90, 26);
            this.skinButton2.TabIndex = 2;
            this.skinButton2.Text = "skinButton2";
            // 
            // MainFrm
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.skinButton2);
            this.Controls.Add(this.skinComboBox1);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FrmSystemMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EVROVEL";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrm_FormClosed);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem userMenu;
        private System.Windows.Forms.ToolStripMenuItem personalCenterItem;
        private System.Windows.Forms.ToolStripMenuItem areaMenu;
        private System.Windows.Forms.ToolStripMenuItem companyAreaItem;
        private System.Windows.Forms.ToolStripMenuItem personalAreaItem;
        private System.Windows.Forms.ToolStripMenuItem areaSetItem;
        private System.Windows.Forms.ToolStripMenuItem invitedCodeAreaItem;
        private System.Windows.Forms.ToolStripMenuItem updateAreaLoginItem;
        private System.Windows.Forms.ToolStripMenuItem systemMenu;
        private System.Windows.Forms.ToolStripMenuItem baseConfigItem;
        private System.Windows.Forms.ToolStripMenuItem endDateItem;
        private System.Windows.Forms.ToolStripMenuItem guideMapItem;
        private System.Windows.Forms.ToolStripMenuItem tbCustomerItem;
        private System.Windows.Forms.ToolStripMenuItem payMenu;
        private System.Windows.Forms.ToolStripMenuItem payItem;
        private System.Windows.Forms.ToolStripMenuItem paySuccessItem;
        private System.Windows.Forms.ToolStripMenuItem payFailedItem;
        private System.Windows.Forms.ToolStripMenuItem rightCompareItem;
        private System.Windows.Forms.ToolStripMenuItem dataMenu;
        private System.Windows.Forms.ToolStripMenuItem backupItem;
        private System.Windows.Forms.ToolStripMenuItem restoreItem;
        private System.Windows.Forms.ToolStripMenuItem chainAuthItem;
        public CCWin.SkinControl.SkinComboBox skinComboBox1;
        public CCWin.SkinControl.SkinButton skinButton2;
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EVROVEL.Application;
using EVROVEL.Application.DTO;
using EVROVEL.Main.LoginForm;
using EVROVEL.Main.ptjf;

namespace EVROVEL.Main
{
    /// <summary>
    /// The main window a login opens: one menu entry for each screen and action.
    /// </summary>
    public partial class MainFrm : Form
    {
        public MainFrm()
        {
            InitializeComponent();
            // ShadowForm is created once and keeps this window, so dialogs that hold it can
            // repaint the main window after they close.
            ShadowForm = new ShadowDraw(this);
            // The signed-in company's plan info (PlatformCommonValues.PlatUserInfo), which the messages use.
            LoginInterfaceHelper.SetPlanType(Program.gCompanyInfo.TAXNO, Program.gCompanyInfo.CUSNAME);
        }

        /// <summary>
        /// The user's organ (name and id).
        /// </summary>
        public string Organ { get; set; }

        public string OrganId { get; set; }

        /// <summary>
        /// The window's drawing.
        /// </summary>
        public ShadowDraw ShadowForm { get; }

        /// <summary>
        /// Draws the main window again (after a dialog has worked on it).
        /// </summary>
        public class ShadowDraw
        {
            private readonly Form form;

            public ShadowDraw(Form form)
            {
                this.form = form;
            }

            public void ResumeDraw()
            {
                // Invalidate(true) marks the form and every child control, so the whole window is
                // repainted, not just its frame.
                form.Invalidate(true);
                // Update paints the invalidated area now instead of waiting for the next WM_PAINT
                // from the message queue.
                form.Update();
            }
        }

        private void personalCenterItem_Click(object sender, EventArgs e)
        {
            new PersonalCenterFrm().ShowDialog(this);
        }

        private void companyAreaItem_Click(object sender, EventArgs e)
        {
            // Modeless and owned: the area window stays above this one and closes when this one
            // closes. "0" here and "1" for the personal item are the only difference between the
            // two entries.
            new Area("0") { Owner = this }.Show();
        }

        private void personalAreaItem_Click(object sender, EventArgs e)
        {
            new Area("1") { Owner = this }.Show();
        }

        private void areaSetItem_Click(object sender, EventArgs e)
        {
            new AreaSetFrm().ShowDialog(this);
        }

        private void invitedCodeAreaItem_Click(object sender, EventArgs e)
        {
            // The current user's invitation code (PT_CX_YH), then its areas (query type JMF).
            UserDto user = NetServiceFactory.Create<IUspCommonInvokeService>().ExecuteStoreReturnList<UserDto>(
                new SpDataParameterDTO(true, 30, "PT_CX_YH", new dynamic[] { "M_YHID", PartialSystemEnum.StandardizedGoods.YHID() })).query.result.FirstOrDefault();
            // user is null when PT_CX_YH returns no rows; a null invitation code is then passed on
            // to the JMF query.
            List<QhDataRet> areas = MessageHelper.UspCxJbxx(new dynamic[] { CXType.JMF.Format(), user?.invitedCode,
                PartialSystemEnum.StandardizedGoods.QYBM(), PartialSystemEnum.StandardizedGoods.YHID() }).ToModel<QhDataRet>().ToList();
            new InvitedCodeAreaSetFrm(areas).ShowDialog(this);
        }

        private void updateAreaLoginItem_Click(object sender, EventArgs e)
        {
            new UpdateAreaLoginFrm().ShowDialog(this);
        }

        private void baseConfigItem_Click(object sender, EventArgs e)
        {
            new BaseConfigNew(this.Name).ShowDialog(this);
        }

        private void endDateItem_Click(object sender, EventArgs e)
        {
            new EndDateFrm().ShowDialog(this);
        }

        private void guideMapItem_Click(object sender, EventArgs e)
        {
            new GuideMapFrm().ShowDialog(this);
        }

        private void tbCustomerItem_Click(object sender, EventArgs e)
        {
            // ShowDialog does not dispose the form it shows; the using releases this one when the
            // dialog closes.
            using (TbCustomerFrm tbCustomer = new TbCustomerFrm())
            {
                tbCustomer.ShowDialog(this);
            }
        }

        private void payItem_Click(object sender, EventArgs e)
        {
            // Show(this) returns at once, so this payment window runs beside the main window as an
            // owned window.
            new Jf_payFrm().Show(this);
        }

        private void paySuccessItem_Click(object sender, EventArgs e)
        {
            new Jf_paySuccessFrm().Show(this);
        }

        private void payFailedItem_Click(object sender, EventArgs e)
        {
            new Jf_payFailedFrm().Show(this);
        }

        private void rightCompareItem_Click(object sender, EventArgs e)
        {
            new Jf_rightCompareFrm().Show(this);
        }

        private void backupItem_Click(object sender, EventArgs e)
        {
            BackUpManager.Instance.StartBackup();
        }

        private void restoreItem_Click(object sender, EventArgs e)
        {
            BackUpManager.Instance.RestoreBackup();
        }

        private void chainAuthItem_Click(object sender, EventArgs e)
        {
            cusChainauth.chainAuth();
        }

        private void MainFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main window ends the message loop for the whole application, even if
            // other top-level windows are still open.
            System.Windows.Forms.Application.Exit();
        }
    }
}

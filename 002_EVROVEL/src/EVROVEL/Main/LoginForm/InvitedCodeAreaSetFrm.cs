/*
 * Dialog that lets the user pick one QhDataRet from the list passed to its constructor and stores
 * the pick in CacheData.AreaInfo.InvitedQhData. On load, each entry's qh_name is replaced by the
 * short name of the area record found by qh_code.
 */
using EVROVEL.Application.DTO;
using EVROVEL.Application.Enties;
using EVROVEL.Application.Repository;
using EVROVEL.Infrastructure;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EVROVEL.Main.LoginForm
{
    public partial class InvitedCodeAreaSetFrm : CCWin.CCSkinMain
    {
        PlatformAllAreaRepository repository;
        List<QhDataRet> qhDatas;
        public InvitedCodeAreaSetFrm(List<QhDataRet> qhDatas)
        {
            this.qhDatas = qhDatas;
            InitializeComponent();
        }

        private void InvitedCodeAreaSetFrm_Load(object sender, EventArgs e)
        {
            repository = new PlatformAllAreaRepository();
            foreach (var item in qhDatas)
            {
                PlATFORM_ALLAREA area = repository.GetModel(item.qh_code);
                // An entry with no matching record keeps its supplied name; the change is made on
                // the caller's own objects.
                item.qh_name = area != null ? KGHelper.GetAreaShortName(area.AREA_NAME) : item.qh_name;
            }
            allAreaCombox.DataSource = qhDatas;
            allAreaCombox.DisplayMember = "qh_name";
            allAreaCombox.ValueMember = "qh_code";
           
            confirmBtn.Location = new Point((BodyPanel.Width - confirmBtn.Width) / 2, confirmBtn.Location.Y);
        }

        private void bodyPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            // A missing selection is stored as null; the close button returns Cancel and stores
            // nothing.
            EVROVEL.Platform.CacheData.AreaInfo.InvitedQhData = allAreaCombox.SelectedItem as QhDataRet;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}

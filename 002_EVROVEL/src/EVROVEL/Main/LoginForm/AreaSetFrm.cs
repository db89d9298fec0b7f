/*
 * Lets the user pick one entry at each of three linked area levels and keeps the picks for the
 * rest of the program. Load binds the top level, whose AREA_PID is "-1". The selected AREA_CODE of
 * each level then becomes the parent id queried for the next level, and the SelectedValueChanged
 * handlers repeat that cascade when a choice changes. Each level defaults to a fixed name when
 * that name is present. Confirm writes the three selected records into CacheData.AreaInfo and
 * closes with OK.
 */
using EVROVEL.Application.Enties;
using EVROVEL.Application.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EVROVEL.Main.LoginForm
{
    public partial class AreaSetFrm : CCWin.CCSkinMain
    {
        /// <summary>
        /// Created in Load; GetAreaByPid depends on it, so no lookup can run before Load.
        /// </summary>
        PlatformAllAreaRepository repository;
        public AreaSetFrm()
        {
            InitializeComponent();
        }
        private void AreaSetFrm_Load(object sender, EventArgs e)
        {
            repository = new PlatformAllAreaRepository();

            List<PlATFORM_ALLAREA> sfList = GetAreaByPid("-1");
            comboxSF.DisplayMember = "AREA_NAME";
            comboxSF.ValueMember = "AREA_CODE";
            comboxSF.DataSource = sfList;

            // 默认初始化为辽宁
            var serchSFIndex = sfList.Select((a, b) => new { a, b }).Where(m => m.a.AREA_NAME == "辽宁省").FirstOrDefault();
            // Select pairs each record with its index, and FirstOrDefault gives null when no
            // record has that name, so the first entry is chosen. For example, a match at position
            // 5 sets SelectedIndex to 5.
            comboxSF.SelectedIndex = serchSFIndex == null ? 0 : serchSFIndex.b;

            // 根据code查询市，并且默认选择沈阳
            List<PlATFORM_ALLAREA> cityList = GetAreaByPid(comboxSF.SelectedValue.ToString());

            comboxCS.DisplayMember = "AREA_NAME";
            comboxCS.ValueMember = "AREA_CODE";
            // DisplayMember and ValueMember are set before DataSource, so once bound,
            // SelectedValue is the AREA_CODE that the next query needs.
            comboxCS.DataSource = cityList;
            // 默认初始化沈阳
            var serchCSIndex = cityList.Select((a, b) => new { a, b }).Where(m => m.a.AREA_NAME == "沈阳市").FirstOrDefault();
            comboxCS.SelectedIndex = serchCSIndex == null ? 0 : serchCSIndex.b;


            List<PlATFORM_ALLAREA> qxList = GetAreaByPid(comboxCS.SelectedValue.ToString());

            // 根据代码查询 县区列表， 并且默认选择 和平区
            comboxQX.DisplayMember = "AREA_NAME";
            comboxQX.ValueMember = "AREA_CODE";
            comboxQX.DataSource = qxList;

            var serchHPQXIndex = qxList.Select((a, b) => new { a, b }).Where(m => m.a.AREA_NAME == "和平区").FirstOrDefault();
            // Math.Min(0, Count - 1) is 0 for a nonempty list and -1 for an empty one, which
            // leaves nothing selected.
            comboxQX.SelectedIndex = serchHPQXIndex == null ? Math.Min(0, qxList.Count - 1) : serchHPQXIndex.b;
            // Centers the button horizontally: with the designer widths, (413 - 91) / 2 = 161.
            confirmBtn.Location = new Point((BodyPanel.Width - confirmBtn.Width) / 2, confirmBtn.Location.Y);
        }

        private void bodyPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void comboxSF_SelectedValueChanged(object sender, EventArgs e)
        {
            // Returns early while the top list has no data source bound.
            if (comboxSF.DataSource == null)
            {
                return;
            }
            List<PlATFORM_ALLAREA> cityList = GetAreaByPid(comboxSF.SelectedValue.ToString());
            comboxCS.DisplayMember = "AREA_NAME";
            comboxCS.ValueMember = "AREA_CODE";
            // Rebinding and reselecting the second level can raise comboxCS_SelectedValueChanged,
            // which then reloads the third level.
            comboxCS.DataSource = cityList;
            // 默认初始化沈阳
            var serchCSIndex = cityList.Select((a, b) => new { a, b }).Where(m => m.a.AREA_NAME == "沈阳市").FirstOrDefault();
            comboxCS.SelectedIndex = serchCSIndex == null ? 0 : serchCSIndex.b;
        }

        private void comboxCS_SelectedValueChanged(object sender, EventArgs e)
        {
          
            if (comboxCS.DataSource == null)
            {
                return;
            }
            List<PlATFORM_ALLAREA> qxList = GetAreaByPid(comboxCS.SelectedValue.ToString());

            comboxQX.DisplayMember = "AREA_NAME";
            comboxQX.ValueMember = "AREA_CODE";
            comboxQX.DataSource = qxList;
            var serchHPQXIndex = qxList.Select((a, b) => new { a, b }).Where(m => m.a.AREA_NAME == "和平区").FirstOrDefault();
            comboxQX.SelectedIndex = serchHPQXIndex == null ? Math.Min(0, qxList.Count - 1) : serchHPQXIndex.b;
        }

        private void comboxQX_SelectedValueChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Returns the children of the given parent code; "-1" yields the top level.
        /// </summary>
        private List<PlATFORM_ALLAREA> GetAreaByPid(string pid)
        {
            return repository.GetModelList(p=>p.AREA_PID == pid);
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            // SelectedItem is cast with as, so a level with no selection stores null.
            EVROVEL.Platform.CacheData.AreaInfo.SF = comboxSF.SelectedItem as PlATFORM_ALLAREA;
            EVROVEL.Platform.CacheData.AreaInfo.CS = comboxCS.SelectedItem as PlATFORM_ALLAREA;
            EVROVEL.Platform.CacheData.AreaInfo.QX = comboxQX.SelectedItem as PlATFORM_ALLAREA;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            // Leaves CacheData.AreaInfo as it was.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}

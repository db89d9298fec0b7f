/*
 * Dialog opened from the personal centre that lets the logged-in user pick a district and save it
 * as the user's area and organisation. On load it fills only the province list; the lower levels
 * come from the area control's own handlers. Confirming shows a loading form, enables or disables
 * two controls on the main form and saves the selection through the user repository. It closes
 * with OK once the save and a follow-up lookup both succeed.
 */
using CCWin;
using BriveLinComponents.BGControls.DropDown;
using CCWin.SkinClass;
using EVROVEL.Application;
using EVROVEL.Application.Enties;
using EVROVEL.Application.Repository;
using EVROVEL.Framework.LogHelper;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace EVROVEL.Main.LoginForm
{
    /// <summary>
    /// 更新用户辖区界面
    /// </summary>
    public partial class UpdateUserAreaFrm : CCSkinMain
    {
        private PlatformAllAreaRepository repository;

        /// <summary>
        /// The personal centre form; setAgentInfo reaches the main form through its ConvertMainFrm.
        /// </summary>
        private PersonalCenterFrm parent;
        private PlatformUserRepository userRepo;

        public UpdateUserAreaFrm(PersonalCenterFrm personalCenter)
        {
            InitializeComponent();
            parent = personalCenter;
            userRepo = new PlatformUserRepository();
        }

        private void UpdateUserAreaFrm_Load(object sender, EventArgs e)
        {
            // Group information and menus are loaded before the area list.
            PlatformGroupRepository.LoadGroupInfo();
            userRepo.LoadMenus();
            AreaSelection.ProvinceCtl.Items.Clear();
            repository = new PlatformAllAreaRepository();
            // Provinces are added one by one as DropDownItem entries instead of through the area
            // control's InitProvinceCityArea.
            var provincePcodeList = GetAreaByPid("86");
            provincePcodeList.ForEach(p =>
            {
                AreaSelection.ProvinceCtl.Add(new DropDownItem(p));
            });
        }

        private void bodyPanel_Paint(object sender, PaintEventArgs e)
        {

        }

        private List<PlATFORM_ALLAREA> GetAreaByPid(string pid)
        {
            var _repository = new PlatformUserRepository();
            return _repository.GetProvinceByPid(pid);
        }

        private void confirmBtn_Click(object sender, EventArgs e)
        {
            setAgentInfo();
        }

        private void setAgentInfo()
        {
            #region 加载等待窗体
            LoadingFrm loading = new LoadingFrm();
            loading.Show();
            loading.LoadingThreat = Thread.CurrentThread;
            var main = parent.ConvertMainFrm as MainFrm;
            if (!DesignMode)
                main.ShadowForm.ResumeDraw();

            CLogHelper.WriteLog("seting修改用户辖区", 4);
            #endregion

            var userId = userInfo.UesrInfo.SYS_ID;
            // Both null and empty mean no district has been chosen, which takes the failure
            // branch.
            if (AreaSelection.TownCtl.SelectValue != "" && AreaSelection.TownCtl.SelectValue != null)
            {
                var szqx_id = AreaSelection.TownCtl.SelectValue;
                PlatformUserRepository _userRepo = new PlatformUserRepository();
                main.Organ = userInfo.UesrInfo.Organ;
                main.OrganId = userInfo.UesrInfo.OrganId;

                // The outer check already excludes null and empty, so only a whitespace-only key
                // disables the two main-form controls.
                if (!string.IsNullOrWhiteSpace(szqx_id))
                {
                    main.skinButton2.Enabled = true;
                    main.skinComboBox1.Enabled = true;
                }
                else
                {
                    main.skinButton2.Enabled = false;
                    main.skinComboBox1.Enabled = false;
                }
                // The district name and key are passed again as organisation name and id, so here
                // the organisation equals the district.
                var _rst = _userRepo.updateUserAreaInfo(userId, AreaSelection.ProvinceCtl.Text, AreaSelection.ProvinceCtl.SelectValue, AreaSelection.CityCtl.Text, AreaSelection.CityCtl.SelectValue, AreaSelection.TownCtl.Text, AreaSelection.TownCtl.SelectValue, AreaSelection.TownCtl.Text, AreaSelection.TownCtl.SelectValue);
                if (_rst.IsSuccess && _rst.InteractData > 0)
                {
                    // The dialog closes only when this lookup also returns a non-null result.
                    var modoels = _userRepo.FindSkinUserOrdersBySkinId(userInfo.UesrInfo.SYS_ID);
                    if (modoels != null)
                    {
                        loading.Dispose();
                        MessageBox.Show("辖区修改完成！", "提示");
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                // Not saved, or not found after: the user is told and the dialog stays.
                if (!loading.IsDisposed)
                {
                    // A null repository message is replaced by a generic failure text.
                    loading.Dispose();
                    MessageBox.Show(_rst.Message ?? "辖区修改失败！", "提示");
                }
            }
            else
            {
                // The nested Invoke closes and disposes the loading form after the message box is
                // dismissed.
                loading.Invoke(new Action(() =>
                {
                MessageBox.Show("获取辖区信息失败！");
                loading.Invoke(new Action(() => { loading.Close();loading.Dispose(); }));
                }));
            }
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            // Cancel is set before disposing so the caller can tell a closed dialog from a saved
            // one.
            Dispose();
        }
    }
}

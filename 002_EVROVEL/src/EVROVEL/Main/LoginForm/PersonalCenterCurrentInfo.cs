/*
 * A borderless form shows, for the current user and tax number, the newest message of each of six
 * categories in stacked CustomerInfoControl panels. On Load, Init fixes which panels receive data,
 * and InitList fetches messages through LoginInterfaceHelper.getCusNewInfo. Those messages are
 * grouped by msg_pt_type, and the newest of each group, or null for an empty group, goes to the
 * panels in a fixed order. Clicking any panel opens PersonalCenterHistoryInfo as a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EVROVEL.Infrastructure.Observer;
using EVROVEL.Application.DTO;
using EVROVEL.Application;

namespace EVROVEL.Main.LoginForm
{
    public partial class PersonalCenterCurrentInfo : Form
    {
        /// <summary>
        /// The order of this list must match the order of the entries getShowInfos returns, because
        /// InitList pairs them by index.
        /// </summary>
        List<CustomerInfoControl> infoControls;

        public PersonalCenterCurrentInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            infoControls = new List<CustomerInfoControl>();
            // customerInfoControl6 is left out, so it never receives data here. Entries go in this
            // order: type 01 into control1 (tax bureau notices), 03 into control2, 02 into
            // control3, 05 into control4, 06 into control5 and 07 into control7.
            infoControls.AddRange(new CustomerInfoControl[] { customerInfoControl1, customerInfoControl2, customerInfoControl3, customerInfoControl4, customerInfoControl5, customerInfoControl7 });
            InitList();
        }

        private void PersonalCenterCurrentInfo_Load(object sender, EventArgs e)
        {
            Init();
        }

        private void PersonalCenterCurrentInfo_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 查看更多
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void customerInfoControl1_HandleCusInfo(object sender, CustomerInfoEventArgs e)
        {
            // Every panel opens the same history dialog whatever item it shows. A form shown with
            // ShowDialog is not disposed when it closes, hence the explicit Dispose.
            PersonalCenterHistoryInfo perInfo = new PersonalCenterHistoryInfo();
            perInfo.ShowDialog();
            perInfo.Dispose();
        }



        private void InitList()
        {
            var userInfos = getShowInfos();

            // getShowInfos always returns six entries and infoControls holds six, so the index
            // stays in range; adding a category to only one of them would throw
            // ArgumentOutOfRangeException.
            int i = 0;
            foreach (var item in userInfos)
            {
                this.infoControls[i].setCustomerInfo(item);
                i++;
            }
        }

        /// <summary>
        /// 获取要显示的通知
        /// </summary>
        /// <returns></returns>
        private List<CusInfoItem> getShowInfos()
        {

            List<CusInfoItem> items = null;
            
            // This reads PlatUserInfo.phone, so it throws if the form loads before login data is
            // set.
            ReturnType<List<CusInfoItem>> ret = LoginInterfaceHelper.getCusNewInfo(
               PlatformCommonValues.PlatUserInfo.phone,PlatformCommonValues.PlatUserTaxNo);

            // A null result, rettypesuccess false or a null retp all fall back to an empty list,
            // so every panel then receives null.
            if ( ret != null && ret.rettypesuccess && ret.retp!=null )
            {
                items = ret.retp;
            }
            else
            {
                items = new List<CusInfoItem>();
            }

            List<CusInfoItem> newItems = new List<CusInfoItem>();
            // Sorting by KGGaojingRQ in descending order puts the newest message at index 0, which
            // is the only one used. Types other than 01, 02, 03, 05, 06 and 07 are dropped.
            var msgItems = items.Where(p => p.msg_pt_type == "01").OrderByDescending(p =>p.KGGaojingRQ).ToList();//税局通知
            var exReply=items.Where(p=>p.msg_pt_type=="03").OrderByDescending(p=>p.KGGaojingRQ).ToList();//疑难业务答复
            var faItems=items.Where(p=>p.msg_pt_type=="02").OrderByDescending(p=>p.KGGaojingRQ).ToList();//发票风险
            var recMsg = items.Where(p => p.msg_pt_type == "05").OrderByDescending(p => p.KGGaojingRQ).ToList();//收到消息
            var PlatformMsg = items.Where(p => p.msg_pt_type == "06").OrderByDescending(p => p.KGGaojingRQ).ToList();//平台消息
            var WrongTip = items.Where(p => p.msg_pt_type == "07").OrderByDescending(p => p.KGGaojingRQ).ToList();//错误提示告警
            //依次取6个出来
            if (msgItems.Count > 0)
            {
                newItems.Add(msgItems[0]);
            }
            else
            {
                newItems.Add(null);
            }
            if (exReply.Count > 0)
            {
                newItems.Add(exReply[0]);
            }
            else
            {
                newItems.Add(null);
            }
            if (faItems.Count > 0)
            {
                newItems.Add(faItems[0]);
            }
            else
            {
                newItems.Add(null);
            }

            if (recMsg.Count > 0)
            {
                newItems.Add(recMsg[0]);
            }
            else
            {
                newItems.Add(null);
            }

            if (PlatformMsg.Count > 0)
            {
                newItems.Add(PlatformMsg[0]);
            }
            else
            {
                newItems.Add(null);
            }

            if (WrongTip.Count > 0)
            {
                newItems.Add(WrongTip[0]);
            }
            else
            {
                newItems.Add(null);
            }
            return newItems;
        }

        /// <summary>
        /// Marshals InitList onto the UI thread with Invoke, because the refresh touches controls;
        /// a false result leaves the panels as they are.
        /// </summary>
        private void CallBack(TEventEntity entity, bool result, Exception ex)
        {
            if(result)
            {
                this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                {
                    InitList();
                }));
                
            }
        }

        private void PersonalCenterCurrentInfo_Shown(object sender, EventArgs e)
        {
            // Replaces the designer's background image with Global.bgImage once the form is first
            // shown.
            this.BackgroundImage = Global.bgImage;
        }
    }
}

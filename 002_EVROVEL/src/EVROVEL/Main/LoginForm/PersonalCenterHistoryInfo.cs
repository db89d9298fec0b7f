/*
 * A modal, borderless form lists the user's messages six per page, with a PageControl for
 * switching pages. Load sets up the page buttons and loads page 1 through the same handler a
 * button click uses. That handler disables the form and runs
 * LoginInterfaceHelper.getCusHistoryInfo on a background thread with delegate BeginInvoke. Its
 * completion callback switches back to the UI thread, fills the six panels and re-enables the
 * form. Clicking a panel opens ProblemMsgInfo for type 03 messages and CustomerInfoDetail for all
 * others.
 */
using EVROVEL.Application;
using EVROVEL.Application.DTO;
using EVROVEL.Infrastructure.Observer;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVROVEL.Main.LoginForm
{
    public partial class PersonalCenterHistoryInfo : Form
    {
        /// <summary>
        /// A new instance is created for each page request, and the callback reads this field when
        /// it runs, closing whichever instance is current at that moment.
        /// </summary>
        LoadingFrm loadingFrm;

        List<CustomerInfoControl> infoControls;


        public PersonalCenterHistoryInfo()
        {
            InitializeComponent();
            // The list follows the panels from top to bottom; item i of a page goes to
            // infoControls[i].
            infoControls = new List<CustomerInfoControl> { customerInfoControl1, customerInfoControl2, customerInfoControl3, customerInfoControl4, customerInfoControl5, customerInfoControl6 };
        }

        //初始化
        private void PersonalCenterHistoryInfo_Load(object sender, EventArgs e)
        {
            // DataNum messages, 6 a page (one for each message control, as the page query asks): a button for each page, all in one row
            uint pages = (uint)(pageControl1.DataNum + 5) / 6;
            // With the designer's DataNum of 30, this gives (30 + 5) / 6 = 5 pages, passed as both
            // InitControl arguments.
            pageControl1.InitControl(pages, pages);
            // Calls the page handler directly with BtnId 1, so the first page loads asynchronously
            // in the same way as a click; sender is null and is not read.
            pageControl1_BtnSelectedEvent(null, new PageControlEventArgs() { BtnId = 1 });
        }

        private void PersonalCenterHistoryInfo_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void customerInfoControl1_HandleCusInfo(object sender, CustomerInfoEventArgs e)
        {
            // Only type "03" gets the ProblemMsgInfo view; every other type, including unknown
            // ones, gets CustomerInfoDetail.
            if (e.infoItem.msg_pt_type == "03")//疑难业务
            {
                ProblemMsgInfo pbmInfo = new ProblemMsgInfo(e.infoItem);
                pbmInfo.ShowDialog();
                // Dialogs shown with ShowDialog are not disposed when they close, so each one is
                // disposed here and after CustomerInfoDetail.
                pbmInfo.Dispose();
            }
            else
            {
                CustomerInfoDetail cid = new CustomerInfoDetail(e.infoItem);
                cid.ShowDialog();
                cid.Dispose();
            }
            
        }

        //初始化列表
        private void InitList(List<CusInfoItem> items)
        {
            // All six panels are cleared first, so a short page of two items fills two panels and
            // blanks the other four instead of keeping entries from the previous page.
            for (int i = 0; i < 6; i++)
            {
                this.infoControls[i].setCustomerInfo(null);
            }
            // Bounded by both counts, so a reply with more than six items shows only the first
            // six.
            for (int i = 0; i < items.Count && i < this.infoControls.Count; i++)
            {
                this.infoControls[i].setCustomerInfo(items[i]);
            }
        }

        //翻页
        private void pageControl1_BtnSelectedEvent(object sender, PageControlEventArgs e)
        {
            #region 异步查询
            // The closures below capture hinst, and the callback checks IsDisposed on it before
            // touching the UI.
            PersonalCenterHistoryInfo hinst = this;
            loadingFrm = new LoadingFrm();
            loadingFrm.Location = Global.LOC_CENTER;

            //非同期代理 获取税局/发票风险/平台的消息
            Func<ReturnType<CusHistoryInfoRet>> asyncMethod = delegate
            {
                // Runs on a thread-pool thread. The page number is the clicked button's BtnId, and
                // the page size "6" matches the six panels.
                return LoginInterfaceHelper.getCusHistoryInfo(PlatformCommonValues.PlatUserInfo.phone,   PlatformCommonValues.PlatUserTaxNo,e.BtnId.ToString(), "6");
            };
            AsyncCallback asyncCallback = delegate (IAsyncResult ir)
            {
                // Runs on the worker thread when the query ends; if the form was closed meanwhile,
                // nothing happens, not even EndInvoke.
                if (hinst != null && !hinst.IsDisposed)
                {
                    //跨线程访问UI控件需要用Invoke
                    hinst.Invoke(new MethodInvoker(delegate
                    {
                        try
                        {
                            //然后调用EndInvoke来获得返回值
                            ReturnType<CusHistoryInfoRet> totalItem = asyncMethod.EndInvoke(ir);

                            // A failed or empty reply leaves the panels as they were while the
                            // loading form is still closed and the form re-enabled.
                            if (totalItem != null && totalItem.rettypesuccess && totalItem.retp != null)
                            {
                                List<CusInfoItem> items = totalItem.retp.items;
                                InitList(items);
                            }
                        }
                        catch (Exception ex)
                        {
                            // EndInvoke rethrows any exception from the query, so both network
                            // errors and processing errors end up in this message box.
                            MessageBox.Show(ex.Message, "提示");
                        }
                        finally
                        {
                            if (loadingFrm != null && !loadingFrm.IsDisposed)
                            {
                                loadingFrm.Close();
                            }
                            // Runs after success and failure alike, so the form never stays
                            // disabled once the callback reaches the UI thread.
                            hinst.Enabled = true;
                        }
                    }));
                }
            };
            // Disabled before the query starts, so no second page click can start an overlapping
            // request.
            hinst.Enabled = false;
            //也就是non-blocking, 订阅了结束事件的这个回调函数
            asyncMethod.BeginInvoke(asyncCallback, null);
            //描画する
            hinst.Refresh();
            #endregion
        }

        //区分
        private void pageControl1_changeGroupEvent(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// When invoked with a true result, reloads page 1 on the UI thread through the same
        /// asynchronous handler.
        /// </summary>
        private void CallBack(TEventEntity entity, bool result, Exception ex)
        {
            if (result)
            {
                this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
                {
                    pageControl1_BtnSelectedEvent(null, new PageControlEventArgs() { BtnId = 1 });
                }));

            }
        }
    }
}

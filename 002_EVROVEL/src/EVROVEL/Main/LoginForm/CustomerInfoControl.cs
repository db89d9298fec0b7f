/*
 * Shows one message as a clickable row with a title, a source, a time and a delete link, and
 * reports clicks to the host. setCustomerInfo copies a CusInfoItem into the labels and the private
 * fields. Title, time and source live only in label text, while content, id and type are kept in
 * fields and never displayed. A click on the title or on the delete link builds a
 * CustomerInfoEventArgs from the current values and raises HandleCusInfo, tagged ItemClick or
 * ItemDel.
 */
using EVROVEL.Application.DTO;
using System;
using System.Windows.Forms;

namespace EVROVEL.Main.LoginForm
{
    public partial class CustomerInfoControl : UserControl
    {
        // 信息播放
        private CusInfoItem MsgItem = new CusInfoItem();

        private string info_content = "";
        private string info_id = "";
        private string info_type = "";

        /// <summary>
        /// Raised by both click handlers; subscribers tell the two apart by the args' type field.
        /// </summary>
        public event EventHandler<CustomerInfoEventArgs> HandleCusInfo;

        /// <summary>
        /// 获取信息
        /// </summary>
        public CusInfoItem GetMsgItem
        {
            get
            {
                // Returns the item last given to setCustomerInfo, or the empty CusInfoItem created
                // along with the control.
                return MsgItem;
            }
        }
        /// <summary>
        /// 获取/设置标题
        /// </summary>
        public string InfoTitle
        {
            get
            {
                return this.btn_info_title.Text;
            }
            set
            {
                this.btn_info_title.Text = value;
            }
        }
        /// <summary>
        /// 获取/设置正文
        /// </summary>
        public string InfoContent
        {
            get
            {
                return info_content;
            }
            set
            {
                info_content = value;
            }
        }
        /// <summary>
        /// 获取/设置时间
        /// </summary>
        public string InfoTime
        {
            get
            {
                return this.lbl_info_time.Text;
            }
            set
            {
                this.lbl_info_time.Text = value;
            }
        }
        /// <summary>
        /// 获取/设置来源单位
        /// </summary>
        public string InfoSign
        {
            get
            {
                return this.lbl_info_sign.Text;
            }
            set
            {
                this.lbl_info_sign.Text = value;
            }
        }

        /// <summary>
        /// 获取/设置信息ID
        /// </summary>
        public string InfoId
        {
            get { return info_id; }
            set { info_id = value; }
        }

        /// <summary>
        /// 获取/设置信息类型
        /// </summary>
        public string InfoType
        {
            get { return info_type; }
            set { info_type = value; }
        }

        public CustomerInfoControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InfoType is not set here and keeps any earlier value. A null item empties the control.
        /// </summary>
        public void setCustomerInfo(CusInfoItem infoitem)
        {
            infoitem = infoitem ?? new CusInfoItem();
            // Keeps the same reference, so event args hand back the caller's object and not a
            // copy.
            MsgItem = infoitem;
            this.InfoTitle = infoitem.Title;
            this.InfoContent = infoitem.Message;
            this.InfoTime = infoitem.SendTime;
            this.InfoSign = infoitem.Company;
            this.InfoId = infoitem.ID; ;
        }

        private void btn_info_title_Click(object sender, EventArgs e)
        {
            // Time and source are read back from the labels, so any direct change to InfoTime or
            // InfoSign shows up here.
            CustomerInfoEventArgs cusinfoen = new CustomerInfoEventArgs();
            cusinfoen.type = CusInfoEventType.ItemClick;
            cusinfoen.Content = info_content;
            cusinfoen.time = InfoTime;
            cusinfoen.sign = InfoSign;
            cusinfoen.infoItem = MsgItem;
            cusinfoen.infoType = this.InfoType;
            HandleCusInfo(this, cusinfoen);
        }

        private void btn_info_del_Click(object sender, EventArgs e)
        {
            CustomerInfoEventArgs cusinfoen = new CustomerInfoEventArgs();
            // Same payload as a title click; only type differs, and the removal itself is left to
            // the subscriber.
            cusinfoen.type = CusInfoEventType.ItemDel;
            cusinfoen.Content = info_content;
            cusinfoen.time = InfoTime;
            cusinfoen.sign = InfoSign;
            cusinfoen.infoItem = MsgItem;
            cusinfoen.infoType = this.InfoType;
            HandleCusInfo(this, cusinfoen);
        }
    }

    /// <summary>
    /// Public fields filled by CustomerInfoControl; Content comes from the hidden content field and
    /// not from any label.
    /// </summary>
    public class CustomerInfoEventArgs : EventArgs
    {
        public CusInfoEventType type;
        public string Content;
        public string time;
        public string sign;
        public string infoType;
        public CusInfoItem infoItem;
    }
}

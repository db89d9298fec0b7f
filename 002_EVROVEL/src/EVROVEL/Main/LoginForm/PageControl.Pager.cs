using System.Drawing;

namespace EVROVEL.Main.LoginForm
{
    public partial class PageControl
    {
        /// <summary>
        /// Handler of BtnSelectedEvent.
        /// </summary>
        public delegate void CurrentChangedHandler(object sender, PageControlEventArgs e);

        /// <summary>
        /// 数据总数
        /// </summary>
        public int DataNum { get; set; }

        /// <summary>
        /// 页码背景色
        /// </summary>
        public Color PageBackColor { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount { get; set; }

        /// <summary>
        /// 当前页
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 页码颜色
        /// </summary>
        public Color PageNumColor { get; set; }

        /// <summary>
        /// 选中页码颜色
        /// </summary>
        public Color PageSelectedColor { get; set; }
    }
}

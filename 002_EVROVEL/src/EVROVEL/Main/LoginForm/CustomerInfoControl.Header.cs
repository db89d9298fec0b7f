using System.Drawing;

namespace EVROVEL.Main.LoginForm
{
    public partial class CustomerInfoControl
    {
        /// <summary>
        /// 标题栏文字
        /// </summary>
        public string HeaderText { get; set; }

        /// <summary>
        /// 标题栏背景色
        /// </summary>
        public Color HeaderBarBackColor { get; set; }

        /// <summary>
        /// 标题文字背景色
        /// </summary>
        public Color HeaderTextBackColor { get; set; }
    }
}

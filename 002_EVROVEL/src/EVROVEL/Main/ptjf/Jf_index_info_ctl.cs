/*
 * Draws a white panel that shows a taxpayer name and identification number as text and, below
 * them, a row of 110 by 60 pixel buttons taken from btnItems, and turns mouse moves and clicks
 * into hover and selection states. OnPaint, OnMouseMove and OnMouseClick each recompute the same
 * horizontal spacing from the control width and the item count. The painted buttons and the hit
 * tests line up only while these three copies of the layout math agree. Moving over a button sets
 * its IsHover flag, and clicking sets IsSelected and writes the button's message into
 * GlobalApp.Command; either change repaints the control through Invalidate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EVROVEL.Main.ptjf
{
    /// <summary>
    /// 管理员主页代办区域信息说明
    /// </summary>
    public class Jf_index_info_ctl : UserControl
    {
        /// <summary>
        /// Drawn after a fixed label at the top left, wrapped to 330 pixels; a null value leaves
        /// just the label, since string concatenation treats null as empty.
        /// </summary>
        public string CusName { get; set; }

        /// <summary>
        /// Drawn with its own label on the second text line at y = 30, with the same 330 pixel wrap
        /// width.
        /// </summary>
        public string TaxNo { get; set; }

        /// <summary>
        /// Buttons are laid out left to right in list order, button j starting at x = (110 + gap) *
        /// j and y = 50; every paint and mouse event reads the list directly.
        /// </summary>
        public List<BtnItem> btnItems = new List<BtnItem>();

        /// <summary>
        /// Control构造函数
        /// </summary>
        public Jf_index_info_ctl()
        {
            InitializeComponent();

            // Every hover or selection change invalidates the whole control, so painting into an
            // off-screen buffer keeps the gradient buttons from flickering while the mouse moves.
            this.DoubleBuffered = true;
        }

        #region 内部子类

        /// <summary>
        /// Carries a copy of a button's name and message to itemClick handlers.
        /// </summary>
        public class BtnItemEventArgs : EventArgs
        {
            public string ItemName { get; set; }
            public object ItemMsg { get; set; }
        }

        /// <summary>
        /// 获取或设置按钮
        /// </summary>
        public class BtnItem
        {
            public string ItemName { get; set; }
            /// <summary>
            /// Either a string or a Dictionary&lt;string, object&gt;; clicking the button copies it
            /// into GlobalApp.Command, joining dictionary values with commas.
            /// </summary>
            public object ItemMsg { get; set; }

            //项的矩形大小
            public Rectangle ItemRectangle { get; set; }
            //项的大小【宽度和高度】
            public SizeF ItemSize { get; set; }
            //项的起始点
            public PointF ItemPos { get; set; }

            //项是否Hover
            public bool IsHover { get; set; }
            //项是否选择
            public bool IsSelected { get; set; }
            public EventHandler<BtnItemEventArgs> itemClick;

            /// <summary>
            /// Raises itemClick with this item as sender only when a handler is attached, because
            /// invoking a null delegate would throw.
            /// </summary>
            private void performClick()
            {
                if (itemClick != null)
                {
                    itemClick(this, new BtnItemEventArgs() { ItemMsg = ItemMsg, ItemName = ItemName });
                }
            }
        }
        #endregion

        #region 重写方法
        /// <summary>
        /// Marks the button under the pointer as hovered and clears the flag on all others,
        /// repainting only when a flag actually flips so that plain mouse movement does not redraw
        /// the control.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Must match the size used in OnPaint and OnMouseClick, or the hit areas drift away
            // from the drawn buttons.
            Size itemsize = new Size(110, 60);
            //计算选择每一项之间的空格
            float intervalWidth = 10;
            // Shrinks the 10 pixel gap whenever the first j + 1 buttons plus their gaps exceed the
            // width, using integer division; with Width 808 and seven buttons, j = 6 gives 770 +
            // 70 = 840 > 808, so the gap becomes (808 - 770) / 7 = 5.
            for (int j = 0; j < btnItems.Count; j++)
            {
                if (j == 0)
                {
                    //如果大于
                    if ((itemsize.Width * (j + 1) + (j + 1) * intervalWidth) > this.Width)
                    {
                        intervalWidth = (this.Width - ((itemsize.Width * (j + 1)))) / (j + 1);
                    }
                }
                else
                {
                    //如果大于
                    if ((itemsize.Width * (j + 1) + (j + 1) * intervalWidth) > this.Width)
                    {
                        intervalWidth = (this.Width - ((itemsize.Width * (j + 1)))) / (j + 1);
                    }
                }
            }
            // A point hits button j when x lies in [(110 + gap) * j, that + 110] and y lies in
            // [50, 110], both ends inclusive; with a gap of 5, button 2 covers x from 230 to 340.
            for (int j = 0; j < btnItems.Count; j++)
            {
                //mouse 选中到某个位置后。进行相应到变换。
                if (e.X >= ((itemsize.Width + intervalWidth) * j)
                    && e.X <= ((itemsize.Width + intervalWidth) * j) + itemsize.Width
                    && e.Y >= 50 && e.Y <= 50 + itemsize.Height)
                {
                    if (btnItems[j].IsHover == false)
                    {
                        btnItems[j].IsHover = true;
                        this.Invalidate();
                    }
                }
                else
                {
                    if (btnItems[j].IsHover == true)
                    {
                        btnItems[j].IsHover = false;
                        this.Invalidate();
                    }
                }
            }
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Selects the button under the pointer and deselects every button that is not under it, so
        /// a click on empty space clears the selection. Clicking a button that is already selected
        /// changes nothing, GlobalApp.Command included.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            Size itemsize = new Size(110, 60);
            //计算选择每一项之间的空格
            float intervalWidth = 10;
            // Same gap computation as in OnMouseMove and OnPaint; the three copies have to stay
            // identical.
            for (int j = 0; j < btnItems.Count; j++)
            {
                if (j == 0)
                {
                    //如果大于
                    if ((itemsize.Width * (j + 1) + (j + 1) * intervalWidth) > this.Width)
                    {
                        intervalWidth = (this.Width - ((itemsize.Width * (j + 1)))) / (j + 1);
                    }
                }
                else
                {
                    //如果大于
                    if ((itemsize.Width * (j + 1) + (j + 1) * intervalWidth) > this.Width)
                    {
                        intervalWidth = (this.Width - ((itemsize.Width * (j + 1)))) / (j + 1);
                    }
                }
            }
            for (int j = 0; j < btnItems.Count; j++)
            {
                //mouse 选中到某个位置后。进行相应到变换。
                if (e.X >= ((itemsize.Width + intervalWidth) * j)
                    && e.X <= ((itemsize.Width + intervalWidth) * j) + itemsize.Width
                    && e.Y >= 50 && e.Y <= 50 + itemsize.Height)
                {
                    if (btnItems[j].IsSelected == false)
                    {
                        btnItems[j].IsSelected = true;
                        // A string message is stored in GlobalApp.Command as is.
                        if(btnItems[j].ItemMsg is string)
                        {
                            GlobalApp.Command = btnItems[j].ItemMsg + "";
                        }
                        else
                        {
                            // A non-string value goes through an as-cast, and a null result makes
                            // foreach throw. The values replace what Command held.
                            GlobalApp.Command = "";
                            // For a dictionary holding the values 3 and "A", the loop builds
                            // "3,A," and the TrimEnd below leaves "3,A"; an empty dictionary
                            // leaves an empty string.
                            foreach (KeyValuePair<string, object> item in btnItems[j].ItemMsg as Dictionary<string, object>)
                            {
                                GlobalApp.Command += item.Value + ",";
                            }
                            // TrimEnd strips every trailing comma, so a last value that itself
                            // ends in commas loses those as well.
                            GlobalApp.Command = GlobalApp.Command.TrimEnd(',');
                        }
                        this.Invalidate();
                    }
                }
                else
                {
                    if (btnItems[j].IsSelected == true)
                    {
                        btnItems[j].IsSelected = false;
                        this.Invalidate();
                    }
                }
            }
            base.OnMouseClick(e);
        }

        /// <summary>
        /// Paints the two text lines and then each button, storing each button's rectangle, text
        /// size and text position in its BtnItem along the way; the mouse handlers recompute the
        /// geometry instead of reading these stored values.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Size itemsize = new Size(110, 60);

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // The measured height sizes the layout rectangle so that wrapped text is not clipped;
            // the second line still starts at y = 30 however many lines the name wraps to.
            SizeF taxmsg = g.MeasureString("纳税人名称：" + CusName, FontEx.公司, 330);
            g.DrawString("纳税人名称：" + CusName, FontEx.公司, Brushes.Black, new RectangleF(5, 5, 330, taxmsg.Height));
            taxmsg = g.MeasureString("纳税人识别号：" + TaxNo, FontEx.统一社会信用代码, 330);
            g.DrawString("纳税人识别号：" + TaxNo, FontEx.统一社会信用代码, Brushes.Black, new RectangleF(5, 30, 330, taxmsg.Height));

            //计算选择每一项之间的空格
            float intervalWidth = 10;
            for (int j = 0; j < btnItems.Count; j++)
            {
                if (j == 0)
                {
                    //如果大于
                    if((itemsize.Width * (j + 1) + (j + 1) * intervalWidth) > this.Width)
                    {
                        intervalWidth = (this.Width - ((itemsize.Width * (j + 1)))) / (j + 1);
                    }
                }
                else
                {
                    //如果大于
                    if((itemsize.Width * (j + 1) + (j + 1) * intervalWidth) > this.Width)
                    {
                        intervalWidth = (this.Width - ((itemsize.Width * (j + 1)))) / (j + 1);
                    }
                }
                // Math.Ceiling has no effect while the gap is a whole number, and the integer
                // division above keeps it whole.
                btnItems[j].ItemRectangle = new Rectangle((int)Math.Ceiling((itemsize.Width + intervalWidth) * j), 50, itemsize.Width, itemsize.Height);
                btnItems[j].ItemSize = g.MeasureString(btnItems[j].ItemName, FontEx.受票方统一社会信用代码);
                // Centers the text horizontally: a name 40 pixels wide gives 55 - 20 = 35, so it
                // starts 35 pixels into the button; the y of 74 is fixed and does not depend on
                // the text height.
                float centerPos = ((float)itemsize.Width / 2) - (btnItems[j].ItemSize.Width / 2);
                btnItems[j].ItemPos = new PointF(((itemsize.Width + intervalWidth) * j) + centerPos, 50 + 2 + 22);
                // Selection takes priority over hover: a selected button keeps black text on the
                // orange gradient, while a hovered one shows white text on the same gradient.
                if (btnItems[j].IsSelected == true)
                {
                    // An angle of 90 runs the gradient from the darker orange at the top to the
                    // pale tone at the bottom; the brush is disposed right after the fill.
                    LinearGradientBrush brush2 = new LinearGradientBrush(btnItems[j].ItemRectangle, Color.FromArgb(248, 165, 62), Color.FromArgb(255, 230, 200), 90);
                    g.FillRectangle(brush2, btnItems[j].ItemRectangle);
                    brush2.Dispose();
                    g.DrawString(btnItems[j].ItemName, FontEx.受票方统一社会信用代码, Brushes.Black, btnItems[j].ItemPos);
                }
                else
                {
                    if (btnItems[j].IsHover == true)
                    {
                        LinearGradientBrush brush2 = new LinearGradientBrush(btnItems[j].ItemRectangle, Color.FromArgb(248, 165, 62), Color.FromArgb(255, 230, 200), 90);
                        g.FillRectangle(brush2, btnItems[j].ItemRectangle);
                        brush2.Dispose();
                        g.DrawString(btnItems[j].ItemName, FontEx.受票方统一社会信用代码, Brushes.White, btnItems[j].ItemPos);
                    }
                    else
                    {
                        g.FillRectangle(Brushes.White, btnItems[j].ItemRectangle);
                        g.DrawString(btnItems[j].ItemName, FontEx.受票方统一社会信用代码, Brushes.Black, btnItems[j].ItemPos);
                    }
                }
            }

            base.OnPaint(e);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only during managed disposal, then always lets the base
        /// class release the window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Jf_index_info_ctl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Name = "Jf_index_info_ctl";
            this.Size = new System.Drawing.Size(808, 121);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

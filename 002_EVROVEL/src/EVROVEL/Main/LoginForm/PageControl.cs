/*
 * Pager strip that shows numbered buttons 1 to BtnNum, BtnPerPage at a time, between back and
 * forward arrows. InitControl must be called first: it builds every group's buttons up front and
 * shows group 1. The arrows move SelectedPage by one, and changeByPageId swaps the visible
 * buttons, hides an arrow at either end and raises changeGroupEvent. Clicking a number gives it
 * the pressed look and raises BtnSelectedEvent with that button's number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using CCWin.SkinControl;

namespace EVROVEL.Main.LoginForm
{
    public partial class PageControl : UserControl
    {
        public event CurrentChangedHandler BtnSelectedEvent;

        public event EventHandler<System.EventArgs> changeGroupEvent;

        /// <summary>
        /// Groups are keyed from 1 upward. Each group holds BtnPerPage buttons, the last up to BtnNum.
        /// </summary>
        private Dictionary<uint, List<SkinButton>> groups = new Dictionary<uint, List<SkinButton>>();
        /// <summary>
        /// Key of the group on screen. It starts at 0, which no group uses, so the first
        /// changeByPageId(1) always rebuilds.
        /// </summary>
        private uint SelectedPage;

        private uint groupNums;
        /// <summary>
        /// The button last clicked. It may belong to a group no longer shown, and it keeps its
        /// pressed look until another number is clicked.
        /// </summary>
        private SkinButton selectedBtn = null;

        private uint m_btn_num = 0;

        /// <summary>
        /// Setting BtnNum or BtnPerPage alone rebuilds nothing; only InitControl creates buttons.
        /// </summary>
        public uint BtnNum
        {
            get { return this.m_btn_num; }
            set { this.m_btn_num = value; }
        }

        private uint m_btn_per_page = 0;

        public uint BtnPerPage
        {
            get { return this.m_btn_per_page; }
            set { this.m_btn_per_page = value; }
        }
        public PageControl()
        {
            InitializeComponent();
        }

        public void InitControl(uint btnNum, uint btnPerGroup)
        {
            this.BtnNum = btnNum;
            this.BtnPerPage = btnPerGroup;
            // No buttons: no group to build or show.
            if (btnNum == 0)
            {
                return;
            }
            // The group count below rounds up: 23 buttons at 10 per group gives 23 % 10 = 3 > 0,
            // so 2 + 1 = 3 groups, while 20 buttons give exactly 2. A btnPerGroup of 0 with
            // buttons present throws DivideByZeroException there.
            this.SuspendLayout();

            //计算一共要分多少组
            groupNums = btnNum % btnPerGroup > 0 ? btnNum / btnPerGroup + 1 : btnNum / btnPerGroup; ;
            // Side length and ItemSize of each number button, in pixels.
            const int minLength = 30;

            // Every group gets BtnPerPage buttons but the last, which ends at btnNum: with 23
            // buttons it is numbered 21 to 23. Calling InitControl twice throws on the duplicate key.
            for (uint group = 1; group <= groupNums; ++group)
            {
                List<SkinButton> group_button = new List<SkinButton>();
                for (uint i = 1; i <= BtnPerPage && (group - 1) * BtnPerPage + i <= btnNum; ++i)
                {
                    SkinButton button = new SkinButton();
                    button.ItemSize = minLength;
                    // For example, with BtnPerPage 10 the third button of group 2 is named
                    // "2_button_3" and labeled 13.
                    button.Name = group.ToString() + "_button_" + i.ToString();
                    button.Text = ((group - 1) * BtnPerPage + i).ToString();
                    button.Size = new System.Drawing.Size(minLength, minLength);
                    // Tag holds the number as a boxed uint, and PageButton_Click unboxes it with
                    // (uint), so it must stay that type.
                    button.Tag = (group - 1) * BtnPerPage + i;
                    button.BorderColor = Color.Gainsboro;
                    button.ForeColor = Color.DimGray;
                    button.MouseBack = global::EVROVEL.Main.Properties.Resources.chat_byview_hover;
                    button.NormlBack = global::EVROVEL.Main.Properties.Resources.chat_byview_unclick;
                    button.DownBack = global::EVROVEL.Main.Properties.Resources.chat_byview_down;
                    // Provisional position; changeByPageId recomputes it each time the group is
                    // shown.
                    button.Location = new Point((int)(this.btn_back.Width + i * minLength), (btn_back.Height - minLength) / 2);
                    button.BaseColor = System.Drawing.Color.White;
                    button.BackColor = System.Drawing.Color.Transparent;
                    button.DrawType = CCWin.SkinClass.DrawStyle.Img;
                    button.IsPalaceColor = true;

                    button.Click += PageButton_Click;
                    group_button.Add(button);
                }
                groups.Add(group, group_button);
            }
            // Group 1 is shown first, so back starts hidden; changeByPageId sets the visibility of
            // forward.
            btn_back.Visible = false;
            this.ResumeLayout();
            changeByPageId(1);
        }

        private void PageButton_Click(object sender, EventArgs e)
        {
            // Finds the clicked button by its text within the group on screen.
            SkinButton seletedBtn = getPageButton((sender as SkinButton).Text);

            if (this.selectedBtn != null)
            {
                // Restores the previous button's normal look; the new button takes the pressed look
                // below.
                this.selectedBtn.RectBack = null;
                this.selectedBtn.NormlBack = global::EVROVEL.Main.Properties.Resources.chat_byview_unclick;
                this.selectedBtn.MouseBack = global::EVROVEL.Main.Properties.Resources.chat_byview_hover;
                this.selectedBtn.BaseColor = System.Drawing.Color.White;
                this.selectedBtn.ForeColor = Color.DimGray;
            }


            this.selectedBtn = seletedBtn;
            // Uses the pressed image for both normal and hover, so the selection stays marked
            // under the pointer.
            this.selectedBtn.NormlBack = global::EVROVEL.Main.Properties.Resources.chat_byview_down;
            this.selectedBtn.MouseBack = global::EVROVEL.Main.Properties.Resources.chat_byview_down;


            PageControlEventArgs args = new PageControlEventArgs();
            args.BtnId = (uint)seletedBtn.Tag;
            // BtnId is the overall number, from 1 to BtnNum, not the position within the group.
            BtnSelectedEvent(this, args);
        }

        private void changeByPageId(uint pageId)
        {
            KGHelper.PrintDebug("LoginForm", "当前状态下共有几组 groups " + this.groups.Count + " pageId " + pageId + " BtnNum " + this.m_btn_num + " BtnPerPage " + this.m_btn_per_page);
            // On the same page the rebuild is skipped, but changeGroupEvent is still raised below.
            if (this.SelectedPage != pageId)
            {
                //调整前后按钮的可用状态
                if (pageId == 1)
                {
                    btn_back.Visible = false;
                }
                else
                {
                    btn_back.Visible = true;
                }

                // With a single group, pageId 1 equals groupNums, so both arrows end up hidden.
                if (pageId == groupNums)
                {
                    btn_forward.Visible = false;
                }
                else
                {
                    btn_forward.Visible = true;
                }

                //删除当前一屏的按钮
                foreach (Control control in this.Controls.Cast<Control>().ToList())
                {
                    // The list copy lets controls be removed while looping. Removed buttons stay
                    // in groups for reuse and are not disposed.
                    if (control is SkinButton && control != btn_back && control != btn_forward)
                    {
                        this.Controls.Remove(control);
                    }
                }

                // Positions restart for each group: slot n sits at btn_back.Width + n * ItemSize,
                // so the second slot is at 30 + 2 * 30 = 90.
                int btnId = 1;
                //添加下一组
                foreach (SkinButton button in groups[pageId])
                {
                    button.Location = new System.Drawing.Point(this.btn_back.Width + btnId * button.ItemSize,
                        (btn_back.Height - button.ItemSize) / 2);
                    ++btnId;
                    this.Controls.Add(button);
                }
                this.SelectedPage = pageId;
                KGHelper.PrintDebug("changeByPageId", "--切换页码-- " + this.SelectedPage);
            }

            // Raised on every call, whether or not the page changed, with null args.
            if (this.changeGroupEvent != null)
            {
                this.changeGroupEvent(this, null);
            }
        }

        private SkinButton getPageButton(string btnId)
        {
            // Searches only the group on screen, which holds every number button that can be
            // clicked.
            List<SkinButton> list = groups[SelectedPage];
            return (from p in list
                    where p.Text == btnId
                    select p).FirstOrDefault();
        }

        /// <summary>
        /// 向左偏移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_back_Click(object sender, EventArgs e)
        {


            // Back is hidden while group 1 is shown, so a click never asks for group 0.
            changeByPageId(SelectedPage - 1);
        }

        /// <summary>
        ///堆向右偏移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_forward_Click(object sender, EventArgs e)
        {
            // Forward is hidden on the last group, so a click never asks for a key past groupNums.
            changeByPageId(SelectedPage + 1);
        }
    }

    /// <summary>
    /// Carries the clicked button's overall number from PageButton_Click.
    /// </summary>
    public class PageControlEventArgs : EventArgs
    {
        private uint m_btnid;

        public uint BtnId
        {
            get { return this.m_btnid; }
            set { this.m_btnid = value; }
        }
    }
}

// Stand-in for the BriveLinComponents WinForms library: its drop-down list, only the members 002 calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BriveLinComponents.BGControls.DropDown
{
    /// <summary>
    /// A drop-down list of DropDownItems (value in Tag, text from ToString()) that raises
    /// OnSelectedValueChanged whenever its selection changes, by the user or by code. It paints the
    /// selected item in SelectColor and its border in EnterBorderColor while the mouse is over it,
    /// LeaveBorderColor otherwise.
    /// </summary>
    public class BGDropDownList : ComboBox
    {
        private const int WmPaint = 0x000F;

        private object reported;
        private bool filling;
        private bool mouseInside;
        private Color selectColor, enterBorderColor, leaveBorderColor;

        public BGDropDownList()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DropDownStyle = ComboBoxStyle.DropDownList;
            AutoCompleteSource = AutoCompleteSource.ListItems;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public new event BGDropDown.DropDownHandler OnSelectedValueChanged;

        /// <summary>
        /// The selected item's value: a DropDownItem's Tag, any other item's text; null when nothing is selected.
        /// </summary>
        public string SelectValue => ValueOf(SelectedItem);

        public int SelectIndex => SelectedIndex;

        /// <summary>
        /// The selected item's text, or the text typed when nothing is selected.
        /// </summary>
        public override string Text
        {
            get => SelectedItem != null ? GetItemText(SelectedItem) : base.Text;
            set => base.Text = value;
        }

        public bool IsDispose => IsDisposed;

        /// <summary>
        /// Whether the user may type into the list to find an entry.
        /// </summary>
        public bool SearchBox
        {
            get => DropDownStyle == ComboBoxStyle.DropDown;
            set
            {
                DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                AutoCompleteMode = value ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
            }
        }

        public int DroppedDownHeight
        {
            get => DropDownHeight;
            set => DropDownHeight = value;
        }

        /// <summary>
        /// Background of the selected item in the open list.
        /// </summary>
        public Color SelectColor { get => selectColor; set { selectColor = value; Invalidate(); } }

        public Color EnterBorderColor { get => enterBorderColor; set { enterBorderColor = value; Invalidate(); } }

        public Color LeaveBorderColor { get => leaveBorderColor; set { leaveBorderColor = value; Invalidate(); } }

        public BGDropDown.DropDownButtonStyle ButtonStyle { get; set; }

        public bool ShowTabsByMouseMove { get; set; }

        /// <summary>
        /// Replaces the items with the given key/value pairs, shown through display; selects none.
        /// </summary>
        public void SetItems(List<KeyValuePair<string, string>> items, Func<KeyValuePair<string, string>, string> display)
        {
            SetItems(items, -1, display);
        }

        /// <summary>
        /// Empties the list (items is null) or fills it with the pairs, each shown by its value; selects none.
        /// </summary>
        public void SetItems(List<KeyValuePair<string, string>> items)
        {
            SetItems(items, -1, pair => pair.Value);
        }

        /// <summary>
        /// Replaces the items with the given pairs (key as value, display(pair) as text) and selects
        /// the one at selectIndex (none when it is out of range).
        /// </summary>
        public void SetItems(List<KeyValuePair<string, string>> items, int selectIndex, Func<KeyValuePair<string, string>, string> display)
        {
            var entries = new List<DropDownItem>();
            if (items != null)
                foreach (var pair in items)
                    entries.Add(new DropDownItem(pair.Key, display(pair)));
            filling = true;
            Items.Clear();
            Items.AddRange(entries.ToArray());
            SelectedIndex = selectIndex >= 0 && selectIndex < Items.Count ? selectIndex : -1;
            filling = false;
            ReportSelection();
        }

        /// <summary>
        /// Selects the item with the given value, if there is one.
        /// </summary>
        public void SetSelect(string value)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (ValueOf(Items[i]) == value)
                {
                    SelectedIndex = i;
                    return;
                }
            }
        }

        public void SetFirstItem()
        {
            if (Items.Count > 0)
                SelectedIndex = 0;
        }

        public void Clear()
        {
            filling = true;
            Items.Clear();
            filling = false;
            ReportSelection();
        }

        public void Add(DropDownItem item)
        {
            Items.Add(item);
        }

        public void AddRange(List<DropDownItem> items)
        {
            Items.AddRange(items.ToArray());
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ReportSelection();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = (e.State & DrawItemState.Selected) != 0 && (e.State & DrawItemState.ComboBoxEdit) == 0;
            var back = selected ? (selectColor.IsEmpty ? SystemColors.Highlight : selectColor)
                : BackColor.A == 255 ? BackColor : SystemColors.Window;
            using (var brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, e.Bounds);
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds,
                    selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            base.OnDrawItem(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            mouseInside = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseInside = false;
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != WmPaint)
                return;
            var color = mouseInside ? enterBorderColor : leaveBorderColor;
            if (color.A == 0)
                return;
            using (var g = CreateGraphics())
                ControlPaint.DrawBorder(g, ClientRectangle, color, ButtonBorderStyle.Solid);
        }

        private static string ValueOf(object item)
        {
            return item is DropDownItem dropDownItem ? dropDownItem.Tag?.ToString() : item?.ToString();
        }

        private void ReportSelection()
        {
            if (filling || ReferenceEquals(SelectedItem, reported))
                return;
            reported = SelectedItem;
            OnSelectedValueChanged?.Invoke(this, new BGDropDown.DropDownEventArgs(SelectValue, Text));
        }
    }
}

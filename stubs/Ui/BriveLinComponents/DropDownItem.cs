// Stand-in for the BriveLinComponents WinForms library: its drop-down list item, only the members 002 calls.
using System;

namespace BriveLinComponents.BGControls.DropDown
{
    /// <summary>
    /// One entry of a BGDropDownList: Tag is its value, ToString() the text shown.
    /// </summary>
    public class DropDownItem
    {
        private readonly string text;

        /// <summary>
        /// Wraps an area record: its AREA_CODE becomes the Tag and its AREA_NAME the text.
        /// </summary>
        public DropDownItem(dynamic area)
        {
            Tag = area.AREA_CODE;
            text = Convert.ToString(area.AREA_NAME);
        }

        internal DropDownItem(string value, string text)
        {
            Tag = value;
            this.text = text;
        }

        public object Tag { get; }

        public override string ToString() => text;
    }
}

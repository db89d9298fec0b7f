// Stand-in for the BriveLinComponents WinForms library: the drop-down types 002 names through BGDropDown.
using System;

namespace BriveLinComponents.BGControls.DropDown
{
    /// <summary>
    /// Holds what the drop-down controls share: the button style, the change event's arguments and its handler.
    /// </summary>
    public static class BGDropDown
    {
        public enum DropDownButtonStyle
        {
            新版下拉按钮
        }

        /// <summary>
        /// The value and text a drop-down selected.
        /// </summary>
        public class DropDownEventArgs : EventArgs
        {
            public DropDownEventArgs(string value, string text)
            {
                Value = value;
                Text = text;
            }

            public string Value { get; }

            public string Text { get; }
        }

        public delegate void DropDownHandler(object sender, DropDownEventArgs e);
    }
}

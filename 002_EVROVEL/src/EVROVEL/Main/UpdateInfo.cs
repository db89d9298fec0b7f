namespace EVROVEL.Main
{
    /// <summary>
    /// A value changed in a dialog of the personal centre, handed to its updateUI.
    /// </summary>
    public class UpdateInfo
    {
        public UpdateInfo(string text, bool changed)
        {
            Text = text;
            Changed = changed;
        }

        public string Text { get; set; }
        public bool Changed { get; set; }
    }
}

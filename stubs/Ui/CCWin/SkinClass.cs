// Stand-in for the CSkin (CCWin) WinForms skin library: the option types of CCWin.SkinClass that 002 uses.
namespace CCWin.SkinClass
{
    /// <summary>
    /// How the skin draws a form's close box.
    /// </summary>
    public enum CloseBoxSkin
    {
        SkinAlphaIcoClose
    }

    /// <summary>
    /// The mouse state a skinned button shows.
    /// </summary>
    public enum ControlState
    {
        Normal,
        Hover
    }

    /// <summary>
    /// How a skinned button draws its face.
    /// </summary>
    public enum DrawStyle
    {
        Img
    }

    /// <summary>
    /// Which corners of a skinned button are rounded: none, or all four.
    /// </summary>
    public enum RoundStyle
    {
        None,
        All
    }

    /// <summary>
    /// The skinned form; only its flags are used.
    /// </summary>
    public static class SkinForm
    {
        public enum SkinFlags
        {
            CCWin
        }
    }
}

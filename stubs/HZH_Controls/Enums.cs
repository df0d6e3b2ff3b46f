// Stand-in for the HZH_Controls library (not served by NuGet): the enums the tool's forms name.
namespace HZH_Controls
{
    /// <summary>Input restriction of a UCTextBoxEx.</summary>
    public enum TextInputType
    {
        NotControl,
        Integer
    }
}

namespace HZH_Controls.Controls
{
    /// <summary>On-screen keyboard of a UCTextBoxEx.</summary>
    public enum KeyBoardType
    {
        Null,
        UCKeyBorderAll_EN
    }
}

namespace HZH_Controls.Forms
{
    /// <summary>Colour of a FrmTips.</summary>
    public enum TipsState
    {
        Error
    }

    /// <summary>Text size of a FrmTips.</summary>
    public enum TipsSizeMode
    {
        Medium
    }
}

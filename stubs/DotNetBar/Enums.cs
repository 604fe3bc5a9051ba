// Stand-in for the DotNetBar enums: the members the callers name (some are read back by name with Enum.Parse).
using System;

namespace DevComponents.DotNetBar
{
    public enum eAlertAnimation { None, TopToBottom }
    public enum eBorderSide { None, Bottom }
    public enum eBorderType { None, Raised, SingleLine }
    public enum eButtonColor { Default, BlueWithBackground, Office2007WithBackground, Orange, OrangeWithBackground }
    public enum eButtonImageListSelection { Default, Small }
    public enum eButtonStyle { Default, ImageAndText }
    public enum eCheckBoxPosition { Left, Right }
    public enum eColorSchemePart { None, BarBackground, BarBackground2, BarDockedBorder, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Inherit, Square }
    public enum eDockSide { None, Document }
    public enum eDotNetBarStyle { OfficeXP, VS2005, Office2007, StyleManagerControlled, Metro, Office2010 }
    public enum eHorizontalItemsAlignment { Left, Center, Right }
    public enum eHotTrackingStyle { Default, Image }
    public enum eImagePosition { Left, Top }
    public enum eItemAlignment { Near, Far }
    public enum eOrientation { Horizontal, Vertical }
    /// <summary>
    /// DotNetBar defines many more shortcuts than these; in this stub a name not listed here fails
    /// Enum.Parse, though the library has it.
    /// </summary>
    public enum eShortcut { None, AltDown, CtrlA, CtrlC, CtrlV, CtrlX, CtrlY, CtrlZ, Del, F1, F2, Ins }
    public enum eStyle { Office2007Blue, Office2007VistaGlass }
    public enum eStyleBorderType { None, Solid }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eTaskDialogBackgroundColor { Default, Silver }
    [Flags] public enum eTaskDialogButton { None = 0, Ok = 1, Cancel = 2, Close = 4 }
    public enum eTaskDialogIcon { None, Information2, Exclamation }
    public enum eTaskDialogResult { None, Ok, Cancel, Close, No, Custom1 }
}

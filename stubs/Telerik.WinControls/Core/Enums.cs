// Stand-in for Telerik UI for WinForms: the enumerations of namespaces Telerik.WinControls and Telerik.WinControls.Enumerations.
namespace Telerik.WinControls
{
    public enum DisplayStyle
    {
        None,
        Text,
        Image,
        ImageAndText
    }

    public enum ElementVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }

    public enum RadAutoSizeMode
    {
        Auto,
        FitToAvailableSize,
        WrapAroundChildren
    }

    public enum RadDropDownStyle
    {
        DropDown,
        DropDownList
    }

    public enum RadEasingType
    {
        Linear,
        InQuad
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState
    {
        Off,
        On,
        Indeterminate
    }
}

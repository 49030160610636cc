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

    /// <summary>Values match System.Windows.Forms.ComboBoxStyle (the code casts one into the other).</summary>
    public enum RadDropDownStyle
    {
        DropDown = 1,
        DropDownList = 2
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

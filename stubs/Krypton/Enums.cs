// Stand-in for the ComponentFactory.Krypton.Toolkit controls: the enumerations, with the member names
// the client uses.

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteColorStyle
    {
        Solid,
        Rounded,
        RoundedTopLight,
        Linear,
        Dashed,
        LinearVertical,
        Rounding2,
        Rounding4,
        ButtonLowProfile,
        GlassPressed,
        Square,
        RoundedVertical_50,
        GlassVertical,
        RadialConvex,
        Sigma,
        LinearThickHorizontal,
        Switch25,
        GlassCheckedSimple,
        GlassCheckedTrackingStump,
        GlassFade,
        SolidVertical,
        TripleVertical,
        TwoColor
    }

    [System.Flags]
    public enum PaletteDrawBorders
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8,
        All = 15
    }

    public enum PaletteMode
    {
        Inherit,
        Global,
        ProfessionalSystem,
        ProfessionalOffice2003,
        Office2007Blue,
        Office2007Silver,
        Office2007Black,
        Office2010Blue,
        Office2010Silver,
        Office2010White,
        SparkleBlue
    }

    public enum PaletteImageStyle
    {
        Inherit,
        Centered,
        CenterMiddle,
        Stretch
    }

    public enum PaletteTextTrim
    {
        Inherit,
        EllipsisCharacter
    }

    public enum InheritBool
    {
        False,
        True
    }

    public enum PaletteRelativeAlign
    {
        Near,
        Center
    }

    public enum PaletteBorderStyle
    {
        ControlClient,
        ControlAlternate,
        GroupBoxCustom1
    }

    public enum LabelStyle
    {
        NormalControl
    }

    public enum ButtonStyle
    {
        Standalone,
        NavigatorMini,
        InputControl
    }

    public enum PaletteBackStyle
    {
        InputControlStandalone,
        GridBackgroundList,
        PanelAlternate
    }

    public enum InputControlStyle
    {
        Standalone
    }
}

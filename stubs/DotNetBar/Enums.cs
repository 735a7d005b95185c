// Stand-in for the DevComponents DotNetBar control library, written for this project.
// Enumerations named by the project's form code.

namespace DevComponents.DotNetBar
{
    /// <summary>Colour set of a ButtonX; ButtonX shows it as a back colour.</summary>
    public enum eButtonColor
    {
        Office2007WithBackground,
        BlueOrb,
        Orange,
        OrangeWithBackground,
        Blue
    }

    /// <summary>Visual style name; accepted and kept, not drawn.</summary>
    public enum eDotNetBarStyle
    {
        Office2007,
        StyleManagerControlled
    }

    /// <summary>How a ButtonItem shows its image and text.</summary>
    public enum eButtonStyle
    {
        Default,
        ImageAndText
    }

    /// <summary>Corner shape of an ElementStyle; kept only.</summary>
    public enum eCornerType
    {
        Square
    }

    /// <summary>Side of a SuperTabControl where its tab strip sits.</summary>
    public enum eTabStripAlignment
    {
        Top,
        Right
    }

    /// <summary>Whether the tabs of a top tab strip wrap onto more rows.</summary>
    public enum eSuperTabLayoutType
    {
        SingleLine,
        MultiLine
    }
}

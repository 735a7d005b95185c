// Stand-in for the DevComponents DotNetBar control library, written for this project.
// ElementStyle: the BackgroundStyle object of the numeric grid columns; its values are kept only.

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public string Class { get; set; } = "";

        public eCornerType CornerType { get; set; }

        /// <summary>Returns a copy with the same values.</summary>
        internal ElementStyle Copy()
        {
            return new ElementStyle { Class = Class, CornerType = CornerType };
        }
    }
}

// Stand-in for the DevComponents DotNetBar control library, written for this project.
// ButtonX: a plain Button whose ColorTable is shown as a back colour and kept so the
// form code can read it back as run state.

using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Rounded corner shape of a ButtonX; kept only.</summary>
    public class RoundRectangleShapeDescriptor
    {
        public RoundRectangleShapeDescriptor(int cornerSize)
        {
            CornerSize = cornerSize;
        }

        public int CornerSize { get; set; }
    }

    public class ButtonX : Button
    {
        private eButtonColor colorTable = eButtonColor.Office2007WithBackground;

        /// <summary>Orange and OrangeWithBackground show orange, Blue and BlueOrb light blue,
        /// Office2007WithBackground the default button colour.</summary>
        public eButtonColor ColorTable
        {
            get { return colorTable; }
            set
            {
                colorTable = value;
                switch (value)
                {
                    case eButtonColor.Orange:
                    case eButtonColor.OrangeWithBackground:
                        BackColor = Color.FromArgb(255, 190, 110);
                        break;
                    case eButtonColor.Blue:
                    case eButtonColor.BlueOrb:
                        BackColor = Color.FromArgb(190, 220, 245);
                        break;
                    default:
                        BackColor = SystemColors.Control;
                        UseVisualStyleBackColor = true;
                        break;
                }
            }
        }

        public RoundRectangleShapeDescriptor Shape { get; set; }

        public eDotNetBarStyle Style { get; set; }

        /// <summary>The text colour; the same as ForeColor.</summary>
        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }
    }
}

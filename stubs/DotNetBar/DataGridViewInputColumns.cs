// Stand-in for the DevComponents DotNetBar control library, written for this project.
// Numeric grid columns: plain text box columns that keep their range, step, display format
// and background style as properties. Cells keep whatever value is put in them; nothing is
// clamped or reformatted.

using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewDoubleInputColumn : DataGridViewTextBoxColumn
    {
        public double MinValue { get; set; } = double.MinValue;

        public double MaxValue { get; set; } = double.MaxValue;

        public double Increment { get; set; } = 1.0;

        public string DisplayFormat { get; set; } = "";

        public ElementStyle BackgroundStyle { get; private set; } = new ElementStyle();

        public override object Clone()
        {
            DataGridViewDoubleInputColumn column = (DataGridViewDoubleInputColumn)base.Clone();
            column.MinValue = MinValue;
            column.MaxValue = MaxValue;
            column.Increment = Increment;
            column.DisplayFormat = DisplayFormat;
            column.BackgroundStyle = BackgroundStyle.Copy();
            return column;
        }
    }

    public class DataGridViewIntegerInputColumn : DataGridViewTextBoxColumn
    {
        public int MinValue { get; set; } = int.MinValue;

        public int MaxValue { get; set; } = int.MaxValue;

        public ElementStyle BackgroundStyle { get; private set; } = new ElementStyle();

        public override object Clone()
        {
            DataGridViewIntegerInputColumn column = (DataGridViewIntegerInputColumn)base.Clone();
            column.MinValue = MinValue;
            column.MaxValue = MaxValue;
            column.BackgroundStyle = BackgroundStyle.Copy();
            return column;
        }
    }
}

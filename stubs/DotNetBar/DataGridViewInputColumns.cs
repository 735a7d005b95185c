// Stand-in for the DevComponents DotNetBar control library, written for this project.
// Numeric grid columns: text box columns that keep their range, step, display format and
// background style as properties. A typed text is committed as a number (a double, or an int in
// the integer column); an empty text is handed on as it is, so that the form's CellValidating
// sees it, and a text that is no number is refused. Nothing is clamped or reformatted.

using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewDoubleInputColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewDoubleInputColumn()
        {
            CellTemplate = new NumberCell();
        }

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
        public DataGridViewIntegerInputColumn()
        {
            CellTemplate = new WholeNumberCell();
        }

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

    /// <summary>The cell of the double column: a typed text becomes a double.</summary>
    internal class NumberCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            string text = Convert.ToString(formattedValue);
            return text.Length == 0 ? text : Parse(text, cellStyle.FormatProvider);
        }

        protected virtual object Parse(string text, IFormatProvider provider)
        {
            return double.Parse(text, NumberStyles.Float, provider);
        }
    }

    /// <summary>The cell of the integer column: a typed text becomes an int.</summary>
    internal class WholeNumberCell : NumberCell
    {
        protected override object Parse(string text, IFormatProvider provider)
        {
            return int.Parse(text, NumberStyles.Integer, provider);
        }
    }
}

// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization, whose Mono build
// throws NotImplementedException): the chart elements, their collections and enums, with only the
// members 026 frmStatistic.cs uses. The control that draws them is in Chart.cs.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { Bright }

    public enum SeriesChartType { Column }

    public enum ChartValueType { Double }

    public enum Docking { Top, Bottom }

    public enum LegendTableStyle { Wide }

    public enum ChartImageFormat { Bmp }

    /// <summary>A collection of chart elements that redraws its chart when it changes.</summary>
    public class ChartElementCollection<T> : Collection<T>
    {
        private readonly Control owner;

        internal ChartElementCollection(Control owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Invalidate();
        }

        /// <summary>The element with this name; KeyNotFoundException when there is none.</summary>
        protected T FindByName(string name, Func<T, string> nameOf)
        {
            foreach (T item in this)
                if (nameOf(item) == name)
                    return item;
            throw new KeyNotFoundException("No chart element named '" + name + "'.");
        }
    }

    public class SeriesCollection : ChartElementCollection<Series>
    {
        internal SeriesCollection(Control owner) : base(owner) { }

        public Series this[string name]
        {
            get { return FindByName(name, s => s.Name); }
        }

        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class ChartAreaCollection : ChartElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Control owner) : base(owner) { }

        public ChartArea this[string name]
        {
            get { return FindByName(name, a => a.Name); }
        }

        public ChartArea Add(string name)
        {
            ChartArea area = new ChartArea();
            area.Name = name;
            Add(area);
            return area;
        }
    }

    public class LegendCollection : ChartElementCollection<Legend>
    {
        internal LegendCollection(Control owner) : base(owner) { }
    }

    public class TitleCollection : ChartElementCollection<Title>
    {
        internal TitleCollection(Control owner) : base(owner) { }
    }

    /// <summary>A plotting area with its two axes.</summary>
    public class ChartArea
    {
        public ChartArea()
        {
            Name = "";
            BackColor = Color.Empty;
            AxisX = new Axis();
            AxisY = new Axis();
        }

        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
    }

    public class Axis
    {
        public Axis()
        {
            LabelStyle = new LabelStyle();
        }

        /// <summary>Distance between labels (X: in points, Y: in values); 0 lets the chart choose.</summary>
        public double Interval { get; set; }
        public LabelStyle LabelStyle { get; private set; }
    }

    public class LabelStyle
    {
        public LabelStyle()
        {
            Format = "";
        }

        public Font Font { get; set; }
        /// <summary>.NET format string of the values, e.g. "C".</summary>
        public string Format { get; set; }
    }

    /// <summary>A named row of points drawn into a chart area.</summary>
    public class Series
    {
        public Series() : this("") { }

        internal Series(string name)
        {
            Name = name;
            ChartArea = "";
            Legend = "";
            LegendText = "";
            CustomProperties = "";
            Color = Color.Empty;
            Points = new DataPointCollection();
        }

        public string Name { get; set; }
        /// <summary>Name of the chart area; empty means the first one.</summary>
        public string ChartArea { get; set; }
        /// <summary>Name of the legend; empty means the first one.</summary>
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public ChartValueType YValueType { get; set; }
        /// <summary>"Name=Value" pairs, comma separated; DrawingStyle=Cylinder shades the columns.</summary>
        public string CustomProperties { get; set; }
        /// <summary>Colour of the columns; Color.Empty takes one from the chart's palette.</summary>
        public Color Color { get; set; }
        /// <summary>Text in the legend; empty shows the Name.</summary>
        public string LegendText { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal DataPointCollection() { }

        /// <summary>Appends a point; x is its label (a category), y its value. Returns its index.</summary>
        public int AddXY(object xValue, object yValue)
        {
            DataPoint point = new DataPoint();
            point.Label = Convert.ToString(xValue, CultureInfo.CurrentCulture);
            point.YValue = yValue == null || yValue is DBNull ? 0.0 : Convert.ToDouble(yValue, CultureInfo.CurrentCulture);
            Add(point);
            return Count - 1;
        }
    }

    public class DataPoint
    {
        internal DataPoint()
        {
            ToolTip = "";
        }

        /// <summary>Text shown while the mouse is over the point's column.</summary>
        public string ToolTip { get; set; }

        internal string Label { get; set; }
        internal double YValue { get; set; }
    }

    public class Legend
    {
        public Legend() : this("") { }

        public Legend(string name)
        {
            Name = name;
            BorderColor = Color.Empty;
            Docking = Docking.Top;
            Alignment = StringAlignment.Near;
        }

        public string Name { get; set; }
        public LegendTableStyle TableStyle { get; set; }
        /// <summary>Only false (outside the chart area) is drawn; a legend is always placed outside here.</summary>
        public bool IsDockedInsideChartArea { get; set; }
        public Docking Docking { get; set; }
        /// <summary>Colour of the frame; Color.Empty draws none.</summary>
        public Color BorderColor { get; set; }
        public StringAlignment Alignment { get; set; }
    }

    public class Title
    {
        public Title(string text)
        {
            Text = text;
            Docking = Docking.Top;
        }

        public string Text { get; set; }
        /// <summary>Font of the text; null takes the chart's font.</summary>
        public Font Font { get; set; }
        public Docking Docking { get; set; }
    }
}

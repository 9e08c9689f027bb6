// Stand-in for System.Windows.Forms.DataVisualization (the chart renderer of .NET Framework; Mono's copy throws
// NotImplementedException from Chart.BeginInit): only the members Form1 calls. The chart keeps its areas, legends,
// series and points and draws nothing.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Line = 3,
        Spline = 4
    }

    public class Chart : Control, ISupportInitialize
    {
        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>();

        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>();

        public NamedCollection<Series> Series { get; } = new NamedCollection<Series>();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class NamedCollection<T> : List<T> { }

    public class Axis
    {
        public double Minimum { get; set; }

        public double Maximum { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }

        public Axis AxisX { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }

        public double[] YValues { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
            return Count - 1;
        }
    }

    public class Series
    {
        public string Name { get; set; }

        public string ChartArea { get; set; }

        public string Legend { get; set; }

        public string LegendText { get; set; }

        public SeriesChartType ChartType { get; set; }

        public int BorderWidth { get; set; }

        public Color Color { get; set; }

        public DataPointCollection Points { get; } = new DataPointCollection();
    }
}

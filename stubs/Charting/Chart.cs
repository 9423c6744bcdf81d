// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build throws
// NotImplementedException as soon as a series or a chart area is added: it draws each series as a
// line on a white bitmap. Only the members that A400 calls are here.
namespace System.Windows.Forms.DataVisualization.Charting
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;

    public enum ChartImageFormat { Png }

    public enum SeriesChartType { Line }

    public class ChartArea
    {
    }

    public class Series
    {
        public SeriesChartType ChartType;
        public DataPointCollection Points = new DataPointCollection();
    }

    public class DataPointCollection : List<double>
    {
        public void AddY(params object[] yValue)
        {
            Add(Convert.ToDouble(yValue[0]));
        }
    }

    public class Chart : Control
    {
        public List<ChartArea> ChartAreas = new List<ChartArea>();
        public List<Series> Series = new List<Series>();

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (var bitmap = new Bitmap(Width, Height))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                foreach (var points in Series.Select(series => series.Points).Where(points => points.Count > 1))
                {
                    var min = points.Min();
                    var range = Math.Max(points.Max() - min, 1e-9);
                    graphics.DrawLines(Pens.Blue, points.Select((y, x) => new PointF(
                        x * (Width - 1f) / (points.Count - 1), (float)((1 - (y - min) / range) * (Height - 1)))).ToArray());
                }
                bitmap.Save(imageFileName, ImageFormat.Png);
            }
        }
    }
}

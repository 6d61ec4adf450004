using System;
using System.Collections;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Windows.Foundation;
using Windows.UI;

namespace ZALSAREL.App.Controls
{
    /// <summary>
    /// A line through the sampled values, oldest on the left, spread over the control's width, with
    /// MinValue at the bottom and MaxValue at the top. Its view is built here in its plainest form,
    /// as no XAML is compiled for it.
    /// </summary>
    public partial class LineGraph : UserControl
    {
        private readonly Polyline _line = new() { StrokeThickness = 1 };
        private Color? _strokeColor;

        public LineGraph()
        {
            Content = _line;
            SizeChanged += (_, _) => Redraw();
        }

        // The values that markup binds are dependency properties; each change redraws the line.
        public IEnumerable? YPoints { get => (IEnumerable?)GetValue(YPointsProperty); set => SetValue(YPointsProperty, value); }

        public object? MaxValue { get => GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }

        public object? MinValue { get => GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }

        /// <summary>
        /// Scales the samples, MinValue and MaxValue alike.
        /// </summary>
        public double Multiplier { get => (double)GetValue(MultiplierProperty); set => SetValue(MultiplierProperty, value); }

        public static readonly DependencyProperty YPointsProperty = Register(nameof(YPoints), null);
        public static readonly DependencyProperty MaxValueProperty = Register(nameof(MaxValue), null);
        public static readonly DependencyProperty MinValueProperty = Register(nameof(MinValue), null);
        public static readonly DependencyProperty MultiplierProperty = Register(nameof(Multiplier), 1.0);

        private static DependencyProperty Register(string name, object? defaultValue)
            => DependencyProperty.Register(name, typeof(object), typeof(LineGraph), new PropertyMetadata(defaultValue, (d, _) => ((LineGraph)d).Redraw()));

        public Color? StrokeColor
        {
            get => _strokeColor;
            set
            {
                _strokeColor = value;
                _line.Stroke = value is Color color ? new SolidColorBrush(color) : null;
            }
        }

        private void Redraw()
        {
            _line.Points = GetPoints(YPoints, MinValue, MaxValue, Multiplier, ActualWidth, ActualHeight);
        }

        private static PointCollection GetPoints(IEnumerable? samples, object? min, object? max, double multiplier, double width, double height)
        {
            var points = new PointCollection();
            var values = samples?.Cast<object>().Select(v => Convert.ToDouble(v) * multiplier).ToList() ?? [];
            if (values.Count == 0)
            {
                return points;
            }

            double low = Convert.ToDouble(min) * multiplier;
            double high = Convert.ToDouble(max) * multiplier;
            double range = high > low ? high - low : 1;
            double step = values.Count > 1 ? width / (values.Count - 1) : 0;
            for (var i = 0; i < values.Count; i++)
            {
                // Values outside the range are drawn at its edge.
                var y = Math.Clamp((values[i] - low) / range, 0, 1);
                points.Add(new Point(i * step, height - y * height));
            }
            return points;
        }
    }
}

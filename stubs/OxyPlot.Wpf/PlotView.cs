// Stand-in for OxyPlot.Wpf's PlotView, which is not served here: a plain control that holds the
// bound PlotModel and saves it as PNG through OxyPlot.SkiaSharp. It draws nothing on screen; a
// renderer is not rebuilt.
using System.Windows;
using System.Windows.Controls;

[assembly: System.Windows.Markup.XmlnsDefinition("http://oxyplot.org/wpf", "OxyPlot.Wpf")]

namespace OxyPlot.Wpf
{
    public class PlotView : Control
    {
        public static readonly DependencyProperty ModelProperty =
            DependencyProperty.Register("Model", typeof(PlotModel), typeof(PlotView));

        public PlotModel Model
        {
            get { return (PlotModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }

        /// <summary>
        /// Saves the model as a PNG file; an automatic background keeps the model's own.
        /// </summary>
        public void SaveBitmap(string fileName, int width, int height, OxyColor background)
        {
            OxyColor modelBackground = Model.Background;
            if (!background.IsAutomatic())
            {
                Model.Background = background;
            }
            try
            {
                OxyPlot.SkiaSharp.PngExporter.Export(Model, fileName, width, height, 96);
            }
            finally
            {
                Model.Background = modelBackground;
            }
        }
    }
}

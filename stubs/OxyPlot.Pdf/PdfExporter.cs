// Stand-in for OxyPlot.Pdf, which is not served here: its PdfExporter writes the plot to a file
// through OxyPlot.Core's own PdfExporter.
using System.IO;

namespace OxyPlot.Pdf
{
    public static class PdfExporter
    {
        public static void Export(IPlotModel model, string path, double width, double height)
        {
            using (FileStream stream = File.Create(path))
            {
#pragma warning disable CS0618 // OxyPlot.Core marks its PdfExporter obsolete; it still writes the PDF.
                OxyPlot.PdfExporter.Export(model, stream, width, height);
#pragma warning restore CS0618
            }
        }
    }
}

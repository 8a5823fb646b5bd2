/*
 * Creates the portrait A4 Document that PdfRender writes into, with 36-point side margins, a
 * 70-point top margin and a 60-point bottom margin; the method is virtual so subclasses can change
 * it.
 */
using iTextSharp.text;

namespace EVDEFEN.Reports.V2.Renders
{
    public class PdfInitializer : DocumentInitializerBase
    {
        public virtual Document CreatePdfDocument()
        {
            return new Document(PageSize.A4, 36, 36, 70, 60);
        }
    }
}

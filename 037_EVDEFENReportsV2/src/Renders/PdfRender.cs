/*
 * Renders report parts to PDF bytes. It takes the Document from the injected PdfInitializer and
 * binds a PdfWriter to a memory stream. It attaches PdfPageEventsFormatter for headers and
 * footers, then lets each part add content in list order. A fallback phrase is added when no part
 * reports data. The bytes are read only after Close.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using iTextSharp.text;
using iTextSharp.text.pdf;
using BrivoLio;
using EVDEFEN.Reports.V2.Renders.Pdf;

namespace EVDEFEN.Reports.V2.Renders
{
    public class PdfRender : RenderBase
    {
        private PdfInitializer _initializer;
        public PdfRender(IReportTemplate reportTemplate, PdfInitializer initializer) : base(reportTemplate)
        {
            _initializer = initializer;
        }

        public override async Task<byte[]> RenderToBytesAsync(DataContext context, List<ReportPartBase> reportParts, System.Threading.CancellationToken ct)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                Document _doc = _initializer.CreatePdfDocument();

                PdfWriter pdfWriter = PdfWriter.GetInstance(_doc, memStream);
                // The configured report name becomes the header title. It is an empty string when
                // there is no template.
                PdfPageEventHelper phandler = new PdfPageEventsFormatter(ReportTemplate, ReportTemplate != null ? ReportTemplate.Parameters.Config.Name : "");
                
                // The handler must be attached before Open so its OnOpenDocument runs and sets up
                // the font and templates before the first page ends.
                pdfWriter.PageEvent = phandler;
                _doc.Open();

                bool hasData = false;
                foreach (var part in reportParts)
                {
                    if (part.HasData)
                        hasData = true;
                    // The document is passed by ref, so a part may replace it. Later calls use the
                    // instance the last part left in _doc.
                    await part.GeneratePdfDocumentPartAsync(context, ref _doc, ct).ConfigureAwait(false);
                }
                if(!hasData)
                {
                    _doc.Add(new Phrase("Sorry! Report is empty"));
                }
                // Close raises the end-of-page and close-document events, which fill in the page
                // totals, and finishes the output before it is copied.
                _doc.Close();
                byte[] bytes = memStream.ToArray();

                return bytes;
            }
        }

        public override RenderTypeEnum RenderType => RenderTypeEnum.Pdf;

    }
}

/*
 * Renders report parts through an iTextSharp Document bound to an HtmlWriter. The document is
 * landscape A4 with 36-point margins. It opens with the template's fetch timestamp in small grey
 * text, then lets each part add content in list order. A plain "Empty Report" phrase is added only
 * when no part reports data.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using iTextSharp.text;
using iTextSharp.text.html;
using BrivoLio;
using BrivoLio.Settings;

namespace EVDEFEN.Reports.V2.Renders
{
    public class HtmlRender : RenderBase
    {
        public HtmlRender(IReportTemplate reportTemplate) : base(reportTemplate)
        {
        }
        public override async Task<byte[]> RenderToBytesAsync(DataContext context, List<ReportPartBase> reportParts, System.Threading.CancellationToken ct)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                // Rotate swaps A4's width and height to give landscape. The four 36s are the left,
                // right, top and bottom margins in points.
                Document _doc = new Document(PageSize.A4.Rotate(), 36, 36, 36, 36);
                HtmlWriter.GetInstance(_doc, memStream);

                _doc.Open();

                Font bf1 = new Font(Font.HELVETICA, 7, Font.NORMAL, BaseColor.Gray);

                // The timestamp uses the back-office culture's default format, not the culture of
                // the current thread.
                Phrase dateTimePhrase = new Phrase(ReportTemplate.DataFetched.ToString(GlobalSettings.BackofficeCulture), bf1);

                _doc.Add(dateTimePhrase);

                bool hasData = false;
                foreach (var part in reportParts)
                {
                    if (part.HasData)
                        hasData = true;
                    // The document is passed by ref, so a part may replace the instance. The Add
                    // and Close calls below then use whatever _doc holds after the last part.
                    await part.GenerateHtmlDocumentPartAsync(context, ref _doc, ct).ConfigureAwait(false);
                }

                if (!hasData)
                {
                    _doc.Add(new Phrase("Empty Report"));
                }

                // Close must come before ToArray so the writer flushes its remaining output into
                // memStream.
                _doc.Close();
                byte[] bytes = memStream.ToArray();

                return bytes;
            }

        }

        public override RenderTypeEnum RenderType => RenderTypeEnum.Html;

       
    }
}

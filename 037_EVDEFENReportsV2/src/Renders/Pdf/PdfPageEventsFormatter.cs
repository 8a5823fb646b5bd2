/*
 * Draws a header and footer on every PDF page through iTextSharp page events. At the top it writes
 * a table with the fetch timestamp and the report name. It draws rules near the top and bottom
 * edges and writes "Page N of " at the top right and bottom right. Each "of " is followed by a
 * template that stays blank until the document closes. OnOpenDocument must run first to create the
 * font, content layer and templates. OnEndPage then runs for each page. OnCloseDocument writes the
 * total page count into the two templates, which every page shares, so all pages show the final
 * total.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.IO;

namespace EVDEFEN.Reports.V2.Renders.Pdf
{

    public class PdfPageEventsFormatter : PdfPageEventHelper
    {
        /// <summary>
        /// The writer's direct content layer, captured in OnOpenDocument. OnEndPage draws on it.
        /// </summary>
        PdfContentByte cb;

        // we will put the final number of pages in a template
        PdfTemplate headerTemplate, footerTemplate;

        // this is the BaseFont we are going to use for the header / footer
        BaseFont bf = null;

        // This keeps track of the creation time
        DateTime PrintTime = DateTime.Now;

        public PdfPageEventsFormatter(IReportTemplate report, string reportName) 
        {
            ReportName = reportName;
            Report = report;
        }
        public IReportTemplate Report { get; protected set; }

        public string ReportName { get; protected set; }
        #region Fields
        /// <summary>
        /// Backing field for the Header property.
        /// </summary>
        private string _header;

        // we override the onOpenDocument method
        public override void OnOpenDocument(PdfWriter writer, Document document)
        {
            // Only DocumentException and IOException are caught, and both are ignored. In those
            // cases the fields keep their earlier values.
            try
            {
                PrintTime = DateTime.Now;
                bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                cb = writer.DirectContent;
                // The header template is 60×60 points and the footer template 50×50. This is the
                // space where the page-count digits are drawn later.
                headerTemplate = cb.CreateTemplate(60, 60);
                footerTemplate = this.cb.CreateTemplate(50, 50);
            }
            catch (DocumentException) { }
            catch (IOException) { }
        }

        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }
        #endregion

        public override void OnEndPage(PdfWriter writer, Document document)
        {
            base.OnEndPage(writer, document);

            Font headerFont = new Font(Font.HELVETICA, 12, Font.NORMAL, BaseColor.Black);
            Font headerFontBold = new Font(Font.HELVETICA, 12, Font.BOLD, BaseColor.Black);
            iTextSharp.text.Phrase p0 = new iTextSharp.text.Phrase(ReportName, headerFont);

            PdfPTable table = new PdfPTable(3);

            Font bf1 = new Font(Font.HELVETICA, 7, Font.NORMAL, BaseColor.Gray);

            // "g" is the general short date and short time pattern of the back-office culture.
            Phrase phraseReportDateTime = new Phrase(Report.DataFetched.ToString("g", BrivoLio.Settings.GlobalSettings.BackofficeCulture),bf1);

            PdfPCell cellReportDateTime = new PdfPCell(phraseReportDateTime);

            PdfPCell cell0 = new PdfPCell(p0);

            // The third column is an empty cell, so the table keeps three columns.
            PdfPCell cell1 = new PdfPCell();

            // For example, on page 3 this is "Page 3 of ". The total is supplied later through the
            // templates.
            string text = "Page " + writer.PageNumber.ToString() + " of ";

            cb.BeginText();
            cb.SetFontAndSize(bf, 12);
            // The text starts 100 points left of the right edge and 45 points below the top edge.
            cb.SetTextMatrix(document.PageSize.GetRight(100), document.PageSize.GetTop(45));
            cb.ShowText(text);
            cb.EndText();

            // The width of the text in points at size 12. The template is placed at this offset so
            // the count appears right after "of ".
            float len = bf.GetWidthPoint(text, 12);

            cb.AddTemplate(headerTemplate, document.PageSize.GetRight(100) + len, document.PageSize.GetTop(45));

            cb.BeginText();
            cb.SetFontAndSize(bf, 12);
            cb.SetTextMatrix(document.PageSize.GetRight(100), document.PageSize.GetBottom(30));
            cb.ShowText(text);
            cb.EndText();

            // The text and size are the same as above, so len2 equals len.
            float len2 = bf.GetWidthPoint(text, 12);

            cb.AddTemplate(footerTemplate, document.PageSize.GetRight(100) + len2, document.PageSize.GetBottom(30));

            // In iText alignment values, 0 is left and 1 is centre.
            cellReportDateTime.HorizontalAlignment = 0;
            cell0.HorizontalAlignment = 1;
            cell1.HorizontalAlignment = 1;
            cellReportDateTime.VerticalAlignment = Element.ALIGN_BOTTOM;
            cell0.VerticalAlignment = Element.ALIGN_BOTTOM;
            cell1.VerticalAlignment = Element.ALIGN_MIDDLE;
            cellReportDateTime.Border = PdfPCell.NO_BORDER;
            cell0.Border = PdfPCell.NO_BORDER;
            cell1.Border = PdfPCell.NO_BORDER;

            table.AddCell(cellReportDateTime);
            table.AddCell(cell0);
            table.AddCell(cell1);

            // An absolute TotalWidth is needed for WriteSelectedRows. Page width minus 80 leaves
            // 40 points on each side, matching the x of 40 below.
            table.TotalWidth = document.PageSize.Width - 80;
            table.WidthPercentage = 70;
            // Rows 0 to -1 means every row. The table's top-left corner is 40 points from the left
            // and 30 points below the top.
            table.WriteSelectedRows(0, -1, 40, document.PageSize.Height - 30, writer.DirectContent);
            // The header rule runs 50 points below the top, from 40 points in on the left to 40
            // points in on the right.
            cb.MoveTo(40, document.PageSize.Height - 50);
            cb.LineTo(document.PageSize.Width - 40, document.PageSize.Height - 50);
            cb.Stroke();

            // The footer rule is drawn at the same side insets, 50 points above the bottom edge.
            cb.MoveTo(40, document.PageSize.GetBottom(50));
            cb.LineTo(document.PageSize.Width - 40, document.PageSize.GetBottom(50));
            cb.Stroke();

        }
        public override void OnCloseDocument(PdfWriter writer, Document document)
        {
            base.OnCloseDocument(writer, document);

            headerTemplate.BeginText();
            headerTemplate.SetFontAndSize(bf, 12);
            headerTemplate.SetTextMatrix(0, 0);
            // When this runs, the writer's page counter is already one past the last page. For a
            // 5-page document PageNumber is 6, so "5" is written.
            headerTemplate.ShowText((writer.PageNumber - 1).ToString());
            headerTemplate.EndText();

            footerTemplate.BeginText();
            footerTemplate.SetFontAndSize(bf, 12);
            footerTemplate.SetTextMatrix(0, 0);
            footerTemplate.ShowText((writer.PageNumber - 1).ToString());
            footerTemplate.EndText();
        }
    }

}

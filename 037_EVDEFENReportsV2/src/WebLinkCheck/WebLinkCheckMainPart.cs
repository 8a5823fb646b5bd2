/*
 * Builds the PDF body of the web-link check report. The fetch step loads nothing.
 * GeneratePdfDocumentPartAsync queries checked WebLink objects filtered by the status names in
 * ReportSettings, sorts them, and writes one six-column table row per link under a heading that
 * shows the report name. GetObjReferenceAnchor adds, in the title cell, a link to the admin-site
 * page of the carrier or place a web link points to through its ObjectFullId.
 */
using iTextSharp.text;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Reports.V2.WebLinkCheck
{
    using static WebLink;

    public class WebLinkCheckMainPart : ReportPartBase
    {
        /// <summary>
        /// A static readonly field is read once, when the type is first used, so a later change to
        /// the setting does not reach anchors built afterwards.
        /// </summary>
        private static readonly string _prefferedCultureId = GlobalSettings.DefaultPreferredCultureId;

        public WebLinkCheckMainPart(WebLinkCheckTemplate template) : base(template)
        {
        }
        protected WebLinkCheckParameters Params => ParentReport.GetParameters<WebLinkCheckParameters>();

        /// <summary>
        /// Always returns true without loading anything; the web links are queried while the PDF is
        /// generated.
        /// </summary>
        protected override Task<bool> OnFetchDataAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);            
        }

        public override Task GeneratePdfDocumentPartAsync(DataContext context, ref Document document, CancellationToken ct)
        {
            // Takes only links with a non-empty CheckResult, further narrowed by the group built
            // from the settings. Rows sort by CheckResult, then HttpCode, ObjectFullId and Title.
            // The query runs while RenderDocumentsAsync has set the context's cache hint to
            // ReturnFromCacheOnly.
            var list = ObjectFabric.SearchObjects<WebLink>(
                    new List<BackendParameter>()
                    {
                        new BackendParameter(nameof(WebLink.CheckResult), "", BackendParameterCompareEnum.NEQ),
                        GetBackendParametersForWebLinkReportSettings()
                    }, 
                    context
                ).OrderBy(x => x.CheckResult)
                .ThenBy(x => x.HttpCode)
                .ThenBy(x => x.ObjectFullId)
                .ThenBy(x => x.Title);

            Paragraph para = new Paragraph(ParentReport.Name, new Font(Font.HELVETICA, 14, Font.BOLD));

            // Blue underlined font shared by the URL and new-location anchors in every row.
            Font hlinkFont = FontFactory.GetFont("Arial", 10, Font.UNDERLINE, new BaseColor(0, 0, 255));

            // Six columns with relative widths 3:10:20:10:10:25, 78 units in all. The row number
            // therefore gets about 4% of the table and the reason about 32%.
            Table table = new Table(6);
            table.DefaultColspan = 3;
            table.DefaultRowspan = 3;
            table.Cellpadding = 3f;
            table.Cellspacing = 3f;
            table.Width = 100;
            table.SetWidths(new int[] { 3, 10, 20, 10, 10, 25 });
            // Headers are added first, so the six body cells of each row line up under them.
            FillTableHeaders(ref table);

            Cell cell;
            int index = 1;

            foreach (WebLink wlink in list)
            {
                cell = new Cell(index.ToString());
                foreach (Phrase ph in cell.Elements.OfType<Phrase>())
                {
                    ph.Font = new Font(Font.HELVETICA, 10);
                }
                cell.BorderWidth = 1;
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                cell.VerticalAlignment = Element.ALIGN_TOP;
                table.AddCell(cell);

                // The linked object is looked up once per row. When it exists, the title gets a
                // line break followed by the admin-site anchor.
                IPersistentObject linkedObj = ObjectFabric.GetObject(wlink.ObjectFullId, context);                
                Phrase titleCell = new Phrase($"{wlink.Title}{(linkedObj != null ? "\n " : "")}", new Font(Font.HELVETICA, 10)); 
                if (linkedObj != null)
                    titleCell.Add(GetObjReferenceAnchor(context, linkedObj));

                cell = new Cell(titleCell);
                cell.BorderWidth = 1;
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                cell.VerticalAlignment = Element.ALIGN_TOP;
                table.AddCell(cell);

                // The display text and the target are both the checked URL, which makes the cell a
                // clickable link.
                Anchor urlLink = new Anchor(wlink.Url, hlinkFont);
                urlLink.Reference = wlink.Url;
                cell = new Cell(urlLink);
                cell.BorderWidth = 1;
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                cell.VerticalAlignment = Element.ALIGN_TOP;
                table.AddCell(cell);

                cell = new Cell(wlink.CheckResult.ToString());
                foreach (Phrase ph in cell.Elements.OfType<Phrase>())
                {
                    ph.Font = new Font(Font.HELVETICA, 10);
                }
                cell.BorderWidth = 1;
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                cell.VerticalAlignment = Element.ALIGN_TOP;
                table.AddCell(cell);

                cell = new Cell(wlink.HttpCode.ToString());
                foreach (Phrase ph in cell.Elements.OfType<Phrase>())
                {
                    ph.Font = new Font(Font.HELVETICA, 10);
                }
                cell.BorderWidth = 1;
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                cell.VerticalAlignment = Element.ALIGN_TOP;
                table.AddCell(cell);

                // The reason is always shown. The "New location" label and its anchor appear only
                // when NewUrl is not blank; a blank NewUrl leaves just "Reason: ...".
                Phrase linkPhrase = new Phrase($"Reason: {wlink.CheckResultReason}{(string.IsNullOrWhiteSpace(wlink.NewUrl) ? "" : "\n New location: ")}", new Font(Font.HELVETICA, 10));
                if (!string.IsNullOrWhiteSpace(wlink.NewUrl))
                    linkPhrase.Add(new Anchor(wlink.NewUrl, hlinkFont));

                cell = new Cell(linkPhrase);
                cell.BorderWidth = 1;
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                cell.VerticalAlignment = Element.ALIGN_TOP;
                table.AddCell(cell);

                index++;
            }

            // The table is nested in the heading paragraph, so the heading and the table are added
            // to the document as one element.
            para.Add(table);

            document.Add(para);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Turns the status names in ReportSettings into one group parameter. The name Content
        /// becomes a test that CheckResult equals Content, and every other name a test that
        /// HttpCode equals that same string. For example, settings {Content, NotFound} give
        /// CheckResult = Content and HttpCode = NotFound inside a single In group.
        /// </summary>
        private BackendParameter GetBackendParametersForWebLinkReportSettings()
        {
            List<BackendParameter> statuses = new List<BackendParameter>();

            string[] codes = ReportSettings.WebLinkCheck_WebLinkCheckStatusCode;
            if (codes.Contains(nameof(EVDEFEN.Reports.V2.WebLinkCheck.WebLinkCheckStatusCodeEnum.Content)))
            {
                statuses.Add(new BackendParameter(nameof(BrivoLio.WebLink.CheckResult),
                        nameof(BrivoLio.WebLink.WebLinkCheckResultEnum.Content),
                        BackendParameterCompareEnum.EQ));
            }

            // Content is skipped here because it was already added above as a CheckResult test,
            // not an HTTP code.
            foreach (var code in codes.Where(x => x != nameof(EVDEFEN.Reports.V2.WebLinkCheck.WebLinkCheckStatusCodeEnum.Content)))
            {
                statuses.Add(new BackendParameter(nameof(BrivoLio.WebLink.HttpCode),
                    code,
                    BackendParameterCompareEnum.EQ));
            }

            BackendParameter groupParameter = new BackendParameter(null, statuses, BackendParameterCompareEnum.In);
            return groupParameter;
        }
        /// <summary>
        /// Builds a link to the admin page of a carrier or a place. Any other object type yields
        /// null, and so does a CarrierDetails whose code matches no Carrier.
        /// </summary>
        public static Anchor GetObjReferenceAnchor(DataContext context, IPersistentObject obj)
        {
            Font hlinkFont = FontFactory.GetFont("Arial", 10, Font.UNDERLINE, new BaseColor(0, 0, 255));

            Anchor anchor = null;
            // A blank setting leaves siteAddr empty, which makes the link relative. A non-empty
            // address gets a slash appended when it lacks one, so the culture id always follows a
            // slash.
            string siteAddr = string.IsNullOrWhiteSpace(GlobalSettings.AdminWebSiteAddress) ? "" : GlobalSettings.AdminWebSiteAddress;
            if (!string.IsNullOrWhiteSpace(GlobalSettings.AdminWebSiteAddress))
            {
                if (siteAddr.Last() != '/') //need to add slash
                    siteAddr += "/";
            }
            if (obj is Carrier)
            {
                anchor = new Anchor((obj as Carrier).Name, hlinkFont);
                anchor.Reference = $"{siteAddr}{_prefferedCultureId}/carriers/{(obj as Carrier).Code}";
            }                
            else if(obj is Place)
            {
                anchor = new Anchor((obj as Place).EnglishName, hlinkFont);
                // IataCode and PlaceType are joined with no separator, e.g. code ABC and type X
                // give a path ending in places/ABCX.
                anchor.Reference = $"{siteAddr}{_prefferedCultureId}/places/{(obj as Place).IataCode}{(obj as Place).PlaceType}";
            }
            else if(obj is CarrierDetails)
            {
                //CarrierDetails with SVN code means that this is Carrier
                Carrier c = ObjectFabric.GetObject<Carrier>((obj as CarrierDetails).Code, context);
                if (c is null) return null;
                anchor = new Anchor(c.Name, hlinkFont);
                // The anchor text comes from the Carrier, while the path uses the CarrierDetails
                // code, which is the same code the Carrier was looked up by.
                anchor.Reference = $"{siteAddr}{_prefferedCultureId}/carriers/{(obj as CarrierDetails).Code}";
            }                

            return anchor;
        }

        /// <summary>
        /// Adds the six header cells in the order #, Title, Url, status, Http Code, Reason, each in
        /// 13-point bold Helvetica and marked as a header. The row loop in
        /// GeneratePdfDocumentPartAsync must add its cells in this same order.
        /// </summary>
        public void FillTableHeaders(ref Table table)
        {
            Cell cell = new Cell("#");
            foreach (Phrase ph in cell.Elements.OfType<Phrase>())
            {
                ph.Font = new Font(Font.HELVETICA, 13, Font.BOLD);
            }
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            cell.Header = true;
            cell.BorderWidth = 1;
            table.AddCell(cell);

            cell = new Cell("Title");
            foreach (Phrase ph in cell.Elements.OfType<Phrase>())
            {
                ph.Font = new Font(Font.HELVETICA, 13, Font.BOLD);
            }
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            cell.Header = true;
            cell.BorderWidth = 1;
            table.AddCell(cell);

            cell = new Cell("Url");
            foreach (Phrase ph in cell.Elements.OfType<Phrase>())
            {
                ph.Font = new Font(Font.HELVETICA, 13, Font.BOLD);
            }
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            cell.Header = true;
            cell.BorderWidth = 1;
            table.AddCell(cell);

            cell = new Cell("CheckError Status");
            foreach (Phrase ph in cell.Elements.OfType<Phrase>())
            {
                ph.Font = new Font(Font.HELVETICA, 13, Font.BOLD);
            }
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            cell.Header = true;
            cell.BorderWidth = 1;
            table.AddCell(cell);

            cell = new Cell("Http Code");
            foreach (Phrase ph in cell.Elements.OfType<Phrase>())
            {
                ph.Font = new Font(Font.HELVETICA, 13, Font.BOLD);
            }
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            cell.Header = true;
            cell.BorderWidth = 1;
            table.AddCell(cell);

            cell = new Cell("Reason");
            foreach (Phrase ph in cell.Elements.OfType<Phrase>())
            {
                ph.Font = new Font(Font.HELVETICA, 13, Font.BOLD);
            }
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            cell.Header = true;
            cell.BorderWidth = 1;
            table.AddCell(cell);
        }

    }
}

/*
 * Turns a list of report parts into XLSX bytes with EPPlus. Every part writes, in list order, into
 * one shared ExcelPackage. If no part reports data and no sheet was created, a placeholder sheet
 * is added. Formulas are then calculated and the package is saved to an in-memory stream, whose
 * bytes are returned.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using OfficeOpenXml;
using OfficeOpenXml.FormulaParsing;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Reports.V2.Renders.Epplus;

namespace EVDEFEN.Reports.V2.Renders
{
    public class EPPlusXlsxRender : RenderBase
    {
        public EPPlusXlsxRender(IReportTemplate reportTemplate) : base(reportTemplate)
        {
            // LicenseContext is a static setting, so each construction sets it again for the whole
            // process.
            ExcelPackage.LicenseContext = LicenseContext.Commercial;
        }

        public override async Task<byte[]> RenderToBytesAsync(DataContext context, List<ReportPartBase> reportParts, System.Threading.CancellationToken ct)

        {
            using (var memstream = new MemoryStream())
            {
                using (ExcelPackage package = new ExcelPackage())
                {
                    bool hasData = false;
                    foreach (ReportPartBase part in reportParts)
                    {
                        if (part.HasData)
                            hasData = true;
                        await part.GenerateEPPlusExcelDocumentPartAsync(context, package, ct).ConfigureAwait(false);
                    }

                    // Both conditions are needed: a part with no data may still have added a
                    // sheet, and in that case the placeholder sheet is not added.
                    if (!hasData && package.Workbook.Worksheets.Count == 0)
                    {
                        ExcelWorksheet sheetempty = package.Workbook.Worksheets.Add("Empty Report");
                        sheetempty.Cells[2, 2].SetCell(ReportStrings.ReportEmpty, true);
                    }
                    
                    var opt = new ExcelCalculationOption();
                    // With this set, calculation accepts formulas that refer back to themselves.
                    opt.AllowCirculareReferences = true;
                    package.Workbook.Calculate(opt);
                    package.SaveAs(memstream);

                }
                // The package has already been saved into memstream and disposed, so the array
                // holds the complete workbook.
                return memstream.ToArray();
            }
        }

        public override RenderTypeEnum RenderType => RenderTypeEnum.Xlsx;


    }
}

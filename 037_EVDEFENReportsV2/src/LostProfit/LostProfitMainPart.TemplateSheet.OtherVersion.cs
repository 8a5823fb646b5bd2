/*
 * Fills two worksheets, TG_LP_Supply and then TG_LP_Property, by reading report values through
 * GetNumeric and handing CreateSheet arrays of cell-address-to-text maps. A supplier figure from
 * the request's occupancy data, when present, is added to the commission before the D21 text is
 * built. The same figure also appears in the C9 sum text.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using EVDEFEN.Configuration;
using BrivoLio;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Reports;
using EVDEFEN.Travel;
using static OfficeOpenXml.ExcelPackage;
using static EVDEFEN.Travel.Product;

namespace EVDEFEN.Reports.V2.LostProfit;

public partial class LostProfitMainPart: ReportPartBase
{
    public override async Task GenerateEPPlusExcelDocumentPartAsync(DataContext context, ExcelPackage package, CancellationToken ctx)
    {
        var commission = GetNumeric(ReportCell.Comission, 0, ReportInterval.IntervalOne);
        decimal lastYear = 0;
        // Only a non-empty Suppliers array of exactly 12 entries contributes its eleventh entry
        // (index 10). Otherwise lastYear stays 0 and commission keeps the plain GetNumeric value.
        if (!context.Request.Occupancy.Suppliers.IsNullOrEmpty() && context.Request.Occupancy.Suppliers.Length == 12) 
        {
            lastYear =  context.Request.Occupancy.Suppliers[10];
            commission += lastYear;
        }

        Dictionary<string, string>[] overridesSupply = new Dictionary<string, string>[1];
        overridesSupply[0] = new Dictionary<string, string>();
        // The result is Math.Round((base + commission/12)/10), where base is the raw commission.
        // For example, base 1200 with lastYear 600 gives commission 1800, 1800/12 = 150, and (1200
        // + 150)/10 = 135.
        overridesSupply[0].Add("D21", $"[$SUPPLIERNAME]= ${Math.Round((GetNumeric(ReportCell.Comission, 0, ReportInterval.IntervalOne) + (commission/12))/10)}");
        CreateSheet(package, "TG_LP_Supply", overridesSupply);

        Dictionary<string, string>[] replaceInstructions = new Dictionary<string, string>[9];
        replaceInstructions[0] = new Dictionary<string, string>();
        // The text reads "base + lastYear = total". GetNumeric is called again here, so the left
        // term excludes lastYear, unlike the summed commission variable.
        replaceInstructions[0].Add("C9", $"{Helpers.DecimalFormatter(GetNumeric(ReportCell.Comission, 0, ReportInterval.IntervalOne),0)} + {Helpers.DecimalFormatter(lastYear, 0)} = {Helpers.DecimalFormatter(GetNumeric(ReportCell.Comission, 0 , ReportInterval.IntervalOne) + lastYear, 0)}");
        replaceInstructions[0].Add("H9", Helpers.DecimalFormatter(GetNumeric(ReportCell.LostProf, 0, ReportInterval.IntervalOne), 0));
        replaceInstructions[0].Add("H28", Helpers.DecimalFormatter(GetNumeric(ReportCell.ProfitProp_Leisure, 0, ReportInterval.IntervalOne), 1));
        replaceInstructions[0].Add("H29", Helpers.DecimalFormatter(GetNumeric(ReportCell.ProfitProp_Business, 0, ReportInterval.IntervalOne), 1));

        replaceInstructions[1] = new Dictionary<string, string>();
        // Entry 1 repeats entry 0's four cells with identical values.
        replaceInstructions[1].Add("C9", $"{Helpers.DecimalFormatter(GetNumeric(ReportCell.Comission, 0, ReportInterval.IntervalOne), 0)} + {Helpers.DecimalFormatter(lastYear, 0)} = {Helpers.DecimalFormatter(GetNumeric(ReportCell.Comission, 0, ReportInterval.IntervalOne) + lastYear, 0)}");
        replaceInstructions[1].Add("H9", Helpers.DecimalFormatter(GetNumeric(ReportCell.LostProf, 0, ReportInterval.IntervalOne), 0));
        replaceInstructions[1].Add("H28", Helpers.DecimalFormatter(GetNumeric(ReportCell.ProfitProp_Leisure, 0, ReportInterval.IntervalOne), 1));
        replaceInstructions[1].Add("H29", Helpers.DecimalFormatter(GetNumeric(ReportCell.ProfitProp_Business, 0, ReportInterval.IntervalOne), 1));
        CreateSheet(package, "TG_LP_Property", replaceInstructions);
    }
}

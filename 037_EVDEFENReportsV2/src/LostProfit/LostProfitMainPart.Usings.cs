using BrivoLio;
using OfficeOpenXml;
using EVDEFEN.Travel.Fenneren;
using System.Text.Json;
using OfficeOpenXml.ConditionalFormatting;

namespace EVDEFEN.Reports.V2.LostProfit
{
    public partial class LostProfitMainPart : ReportPartBase
    {
    }
}

namespace EVDEFEN.Reports.V2.LostProfit;

public partial class LostProfitMainPart : ReportPartBase
{
}

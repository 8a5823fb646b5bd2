/*
 * Records and renders an Info-class penalty event for a proposed fare whose
 * change-before-departure condition is unacceptable, using the Data shape inherited from its
 * penalty base class. The caller passes the country, and the matching limitation is picked from
 * the given list.
 */
using System.Linq;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueNoChangeBeforeDeparture : HistoryItemFindBetterValuePenaltyBase
{
    private const int Id = 4019;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    #region Implementation of abstract members
    public HistoryItemFindBetterValueNoChangeBeforeDeparture() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Keeps only the first limitation that is both Unmaskable and BeforeDeparture; with null
    /// limits or no match, Limitation is stored as null.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, string pcc, string? country, GdsPenaltyLimitation[]? limits)
    {
        FastRecord(context, Id, ItemClass, gdsSession, data: new Data
                                                              {
                                                                  Gds = gdsSession.GDSType,
                                                                  Pcc = pcc,
                                                                  Country = country,
                                                                  Limitation = limits?.Where(x => x.PenaltyCategory == PenaltyCategoryEnum.Unmaskable && x.PenaltyCondition == PenaltyConditionEnum.BeforeDeparture).FirstOrDefault()
                                                              });
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // The country is read from the payload, so no context lookup is made; unreadable data
        // gives GDS 0 and blank PCC and country.
        return $"{GdsSession.PccName(data?.Gds ?? 0)} '{data?.Pcc}' ({data?.Country}): The condition for the change before departure in the proposed fare is unsatisfactory.";
    }
    #endregion
}

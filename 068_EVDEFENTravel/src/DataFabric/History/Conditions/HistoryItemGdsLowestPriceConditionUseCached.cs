/*
 * Records, as a history event, that a lowest-price fare condition reused a previously cached fare
 * instead of pricing again, and renders that event as a title and a detail text. Record copies the
 * pricing parameters and the cached total into a nested Data object and passes it to FastRecord
 * with this item's identifier and class. ShowTitle and ShowDetails later read the same Data back
 * from the event through GetData. Record stores no title when CanFindConditionInScheme finds the
 * condition in the scheme; otherwise it keeps the condition's display name cut to 75 characters.
 * An empty pax tattoo string is stored as null.
 */
using System.Diagnostics.CodeAnalysis;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.DataFabric.History.Conditions;

public class HistoryItemGdsLowestPriceConditionUseCached : HistoryItemConditionBase
{
    /// <summary>
    /// The same constant goes to the base constructor and to FastRecord, so events written by
    /// Record are the ones this class later renders; changing it in only one place would separate
    /// them.
    /// </summary>
    private const int Id = 5002;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    [SuppressMessage("ReSharper", "RedundantArgumentDefaultValue")]
    public HistoryItemGdsLowestPriceConditionUseCached() : base(Id, ItemClass)
    {
    }

    // ReSharper disable TooManyArguments
    public static void Record(DataContext context,
                              GdsSession gdsSession,
                              GdsLowestPriceCondition condition,
                              DateTime bookDate,
                              string currency,
                              FareTypeEnum fareType,
                              string segTattoos,
                              string paxTattoos,
                              CheckBaggageConditionEnum? baggageCheck,
                              string forcedIssuingCarrier,
                              string brand,
                              string accountCodes,
                              string corporateCodes,
                              string commission,
                              MoneyValue total)
    {
        // ReSharper restore TooManyArguments
        FastRecord(context,
                   Id,
                   ItemClass,
                   gdsSession,
                   new Data
                   {
                       ConditionId = condition.Id,
                       Title = CanFindConditionInScheme(context, condition.Id)
                           ? null
                           : condition.DisplayName.Truncate(75),
                       Pcc = gdsSession.CurrentPCC,
                       Currency = currency,
                       FareType = fareType,
                       SegTattoos = segTattoos,
                       PaxTattoos = paxTattoos?.Length > 0 ? string.Join(", ", paxTattoos) : null,
                       BaggageCheck = baggageCheck,
                       ForcedIssuingCarrier = forcedIssuingCarrier,
                       Brand = brand,
                       Accounts = accountCodes,
                       Corporates = corporateCodes,
                       Commission = commission,
                       Total = total
                   });
    }

    public override string ShowTitle(DataContext context,
                                     HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // GetTitle resolves the title against the event's scheme with a limit of 80 characters;
        // when no Data is found the title is null.
        var title = data?.GetTitle(historyEvent.GetScheme(context), 80);

        // With a null title the concatenation still succeeds and returns only the suffix.
        return title + ": Use cached result.";
    }

    public override string ShowDetails(DataContext context,
                                       HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Missing data yields null details; otherwise each stored parameter gets its own line, and
        // a null BaggageCheck prints as an empty value.
        return data == null
                   ? null
                   : $"We use a potentially minimally possible fare previously cached for reservation with the following parameters:\nOperational office: {data.Pcc}\nTicketing currency: {data.Currency}\nFare type: {data.FareType.ToHumanString()}\nSegment indexes: {data.SegTattoos}\nPAX indexes: {data.PaxTattoos}\nUsing of baggage check: {data.BaggageCheck?.ToHumanString()}\nIssuing carrier: {data.ForcedIssuingCarrier}\nBrand: {data.Brand}\nAccounts: {data.Accounts}\nCorporates: {data.Corporates}\nCommission: {data.Commission}\n\nResult: {data.Total.ToMoneyString()}";
    }

    /// <summary>
    /// Payload kept with the event: Record fills it once, and the Show methods only read it.
    /// </summary>
    public class Data : DataBase
    {
        /// <summary>
        /// Taken from the session's current PCC at record time, not from the condition.
        /// </summary>
        public string Pcc { get; set; }
        public string Currency { get; set; }
        public FareTypeEnum FareType { get; set; }
        public string SegTattoos { get; set; }
        /// <summary>
        /// Holds null rather than an empty string when no pax tattoos were passed to Record.
        /// </summary>
        public string PaxTattoos { get; set; }
        /// <summary>
        /// Nullable, so an absent baggage rule shows as a blank entry in the details.
        /// </summary>
        public CheckBaggageConditionEnum? BaggageCheck { get; set; }
        public string ForcedIssuingCarrier { get; set; }
        public string Brand { get; set; }
        public string Accounts { get; set; }
        public string Corporates { get; set; }
        public string Commission { get; set; }
        /// <summary>
        /// Cached fare total, printed last through ToMoneyString.
        /// </summary>
        public MoneyValue Total { get; set; }
    }
}

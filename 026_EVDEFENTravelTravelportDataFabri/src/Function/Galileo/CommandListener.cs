/*
 * Walks a parsed Galileo pricing command and fills the pricing options held on CommandParserBase.
 * The parse walk calls an Enter/Exit pair for each grammar rule. Exit handlers for small rules
 * store values in private fields: pax numbers and ranges, passenger type, segment numbers, brand,
 * fare basis, penalty percent and accompanied count. Exit handlers for the enclosing rules then
 * turn those fields into base properties such as Paxes, SelectedSegments, BrandsOnSegments,
 * FareType and ProhibitFarePenalty, and most of them clear the fields afterwards. The pairing
 * depends on a child rule exiting before its parent, and ExitCommand folds any leftover pax type,
 * brand or fare basis into command-wide settings. Most handlers ignore nodes where
 * context.exception is set, which is a rule the parser failed to recognise.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.AntlrParser.CommandParserGallileo;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using static EVDEFEN.AntlrParser.CommandParserGallileo.CommandParserGalileoParser;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public class CommandListener : CommandParserBase, ICommandParserGalileoListener
{
    /// <summary>
    /// Tax codes from every taxCode node in the walk. The list is never cleared, so each
    /// ExitTaxExempt publishes all codes seen so far, including codes from earlier tax-exempt
    /// groups.
    /// </summary>
    private readonly List<string> _taxExempts = new List<string>();
    
    /// <summary>
    /// Segment numbers from each segments group, appended in order with duplicates kept. It stays
    /// null until a group with at least one number exits.
    /// </summary>
    public int[] SelectedSegments { get; private set; }
    
    /// <summary>
    /// Buffer for the segment group being read. Enter handlers for nostopover, stopover and
    /// segments create it, and segnumber and segrange append to it.
    /// </summary>
    private List<int> _segmentNumbers;
    /// <summary>
    /// Brand number from the latest brandno. ExitSegments consumes it and resets it to null; if it
    /// is still set when the command exits, it becomes BrandCode.
    /// </summary>
    private string _brand;
    /// <summary>
    /// Fare basis without its leading character. It is consumed and cleared by a non-empty segments
    /// group, or else becomes EnforcedFarebasis in ExitCommand.
    /// </summary>
    private string _fareBasis;
    /// <summary>
    /// Together with _accompaniedCount, this is combined into AccompaniedBy when an accompanied
    /// rule exits. Neither value is reset, so a later accompanied rule reuses any part it lacks.
    /// </summary>
    private string _accompaniedBy;
    private int? _accompaniedCount;
    /// <summary>
    /// Latest passenger category. It is cleared whenever a pax entry or range entry exits, so
    /// ExitCommand only sees a type read after the last entry.
    /// </summary>
    private string _paxType;
    /// <summary>
    /// Pax numbers for the entry being read. Paxentry and paxrange replace it on entry, while
    /// paxnumber only creates it when it is null.
    /// </summary>
    private List<int> _paxIndexes;
    /// <summary>
    /// Passed into each GdsPricingPaxType and reset to null after every pax entry.
    /// </summary>
    private List<string> _discountCodes;
    /// <summary>
    /// Set by the pcc rule. When set, ExitCommand forces FareType to Any.
    /// </summary>
    private bool _usePcc;
    /// <summary>
    /// Last parsed penalty percent, where -1 means the text was not an integer and makes the
    /// penalty handlers do nothing. It starts at 0 and is never reset, so a penalty with no percent
    /// node reports the previous value, or "0%".
    /// </summary>
    private int _penaltyPercent;
    /// <summary>
    /// The generic listener hooks do nothing; all work is done in the rule-specific handlers.
    /// </summary>
    public void VisitTerminal(Antlr4.Runtime.Tree.ITerminalNode node) { }
    public void VisitErrorNode(Antlr4.Runtime.Tree.IErrorNode node) { }
    public void EnterEveryRule(Antlr4.Runtime.ParserRuleContext ctx) { }
    public void ExitEveryRule(Antlr4.Runtime.ParserRuleContext ctx) { }

    public CommandListener(string command) : base(command) { }


    #region Сommand

    public void EnterCommand(CommandContext context) { }
    /// <summary>
    /// Completes the command from the state left over after all child rules have exited. For a
    /// leftover pax type: if the last pax entry has an empty type, that entry takes the type;
    /// otherwise a new entry is appended, holding whatever pax numbers were collected.
    /// </summary>
    public void ExitCommand(CommandContext context)
    {
        if (_paxType is not null)
        {
            if (Paxes is { Length: > 0 } && string.IsNullOrEmpty(Paxes.Last().PaxType))
                Paxes.Last().PaxType = _paxType;
            else
                Paxes = (Paxes ?? []).Concat([new EVDEFEN.Travel.DataFabric.GdsPricingPaxType(_paxType, _paxIndexes?.Select(x => x.ToString()), _discountCodes)]).ToArray();
        }

        // A brand or fare basis still buffered here was not consumed by a non-empty segments
        // group, so it applies to the whole command.
        if (_brand is not null)
            BrandCode = _brand;
        if (_fareBasis is not null)
            EnforcedFarebasis = _fareBasis;

        // With pcc, FareType is replaced by Any and every flag set by fare handlers is discarded.
        // Without pcc, Any becomes Specific, and so does exactly Private|Net. Any other
        // combination, such as PublicOnly|Rules, is kept as it is.
        if (_usePcc)
        {
            FareType = FareTypeEnum.Any;
        }
        else
        {
            if (FareType == FareTypeEnum.Any)
                FareType = FareTypeEnum.Specific;
            else if (FareType == (FareTypeEnum.Private | FareTypeEnum.Net))
                FareType = FareTypeEnum.Specific;
        }
    }

    #endregion command

    #region cmdprefix

    public void EnterCmdprefix(CmdprefixContext context) { }
    public void ExitCmdprefix(CmdprefixContext context) { }

    #endregion cmdprefix

    #region cmdgroup

    public void EnterCmdgroup(CmdgroupContext context) { }
    public void ExitCmdgroup(CmdgroupContext context) { }

    #endregion cmdgroup

    #region paxgroup

    public void EnterPaxgroup(PaxgroupContext context) { }
    public void ExitPaxgroup(PaxgroupContext context) { }

    #endregion paxgroup

    #region paxes

    public void EnterPaxes(PaxesContext context) { }
    public void ExitPaxes(PaxesContext context) { }

    #endregion paxes

    #region paxRangeEntry rule

    public void EnterPaxRangeEntry(PaxRangeEntryContext context) { }
    /// <summary>
    /// Adds one pax type built from the range's indexes, or an empty type if no category was read,
    /// and then clears the buffers so the next entry starts empty.
    /// </summary>
    public void ExitPaxRangeEntry(PaxRangeEntryContext context)
    {
        Paxes = (Paxes ?? []).Concat([new EVDEFEN.Travel.DataFabric.GdsPricingPaxType(_paxType ?? string.Empty, _paxIndexes?.Select(x => x.ToString()), _discountCodes)]).ToArray();
        _paxType = null;
        _discountCodes = null;
        _paxIndexes = null;
    }

    #endregion paxRangeEntry

    #region paxrange rule

    public void EnterPaxrange(PaxrangeContext context)
    {
        // A fresh list, so numbers from an earlier entry are not mixed into this range.
        _paxIndexes = new List<int>();
    }

    /// <summary>
    /// Expands a range written with a dash. For example, "2-4" splits into "2" and "4", and the
    /// loop adds 2, 3 and 4. A range whose start is above its end adds nothing.
    /// </summary>
    public void ExitPaxrange(PaxrangeContext context)
    {
        if (context.exception != null)
            return;

        var text = context.GetText();
        //Range of passengers
        if (string.IsNullOrWhiteSpace(text))
            return;

        var values = text.Split('-');
        for (int i = int.Parse(values[0]); i <= int.Parse(values[1]); i++)
        {
            _paxIndexes.Add(i);
        }
    }

    #endregion paxrange

    #region paxentries rule

    public void EnterPaxentries(PaxentriesContext context) { }
    public void ExitPaxentries(PaxentriesContext context) { }

    #endregion paxentries

    #region paxentry rule

    public void EnterPaxentry(PaxentryContext context)
    {
        // A new list per entry, so indexes never leak from the previous pax entry.
        _paxIndexes = new List<int>();
    }

    /// <summary>
    /// Same as a range entry: one pax type per entry, with an empty type when no category came
    /// before it, then all pax buffers are reset.
    /// </summary>
    public void ExitPaxentry(PaxentryContext context)
    {
        Paxes = (Paxes ?? []).Concat([new EVDEFEN.Travel.DataFabric.GdsPricingPaxType(_paxType ?? string.Empty, _paxIndexes?.Select(x => x.ToString()), _discountCodes)]).ToArray();
        _paxType = null;
        _discountCodes = null;
        _paxIndexes = null;
    }

    #endregion paxentry

    #region paxnumber rule

    /// <summary>
    /// Creates the list only when none exists, so every number read before the entry exits is
    /// kept.
    /// </summary>
    public void EnterPaxnumber(PaxnumberContext context)
    {
        _paxIndexes ??= new List<int>();
    }

    /// <summary>
    /// Text that is not an integer is skipped silently; a valid number is appended to the current
    /// entry's list.
    /// </summary>
    public void ExitPaxnumber(PaxnumberContext context)
    {
        if (context.exception != null)
            return;

        string text = context.GetText();
        if (!string.IsNullOrWhiteSpace(text) && int.TryParse(text, out var paxIndex))
            _paxIndexes.Add(paxIndex);
    }

    #endregion paxnumber

    #region forcepaxcategory rule

    public void EnterForcepaxcategory(ForcepaxcategoryContext context) { }
    /// <summary>
    /// Marks the passenger type as forced. Since ExitPaxcategory only fills ForcePaxType when it is
    /// null, a true value set here is not overwritten later.
    /// </summary>
    public void ExitForcepaxcategory(ForcepaxcategoryContext context) => ForcePaxType = true;

    #endregion forcepaxcategory

    #region paxcategory rule

    public void EnterPaxcategory(PaxcategoryContext context) { }
    /// <summary>
    /// Defaults ForcePaxType to false only if no earlier handler has set it.
    /// </summary>
    public void ExitPaxcategory(PaxcategoryContext context) => ForcePaxType ??= false;

    #endregion paxcategory

    #region paxType rule

    public void EnterPaxType(PaxTypeContext context) { }

    /// <summary>
    /// The latest category wins. It waits in _paxType until the next pax entry exits or until
    /// ExitCommand runs.
    /// </summary>
    public void ExitPaxType(PaxTypeContext context)
    {
        if (context.exception != null)
            return;

        //Passenger category
        _paxType = context.GetText();
    }

    #endregion paxType

    #region segmentgroup rule

    public void EnterSegmentgroup(SegmentgroupContext context) { }
    public void ExitSegmentgroup(SegmentgroupContext context) { }

    #endregion segmentgroup

    #region nostopover rule

    /// <summary>
    /// Stopover and nostopover open their own buffer and set it to null on exit, so numbers
    /// collected directly under them are not published.
    /// </summary>
    public void EnterNostopover(NostopoverContext context)
    {
        _segmentNumbers = new List<int>();
    }

    public void ExitNostopover(NostopoverContext context)
    {
        _segmentNumbers = null;
    }

    #endregion nostopover

    #region stopover rule

    public void EnterStopover(StopoverContext context)
    {
        _segmentNumbers = new List<int>();
    }

    public void ExitStopover(StopoverContext context)
    {
        _segmentNumbers = null;
    }

    #endregion stopover

    #region segments rule

    /// <summary>
    /// Each segments group starts a new buffer, so groups never share numbers.
    /// </summary>
    public void EnterSegments(SegmentsContext context)
    {
        _segmentNumbers = new List<int>();
    }

    /// <summary>
    /// An empty group publishes nothing and leaves _brand and _fareBasis for later use. Otherwise
    /// its numbers are added to SelectedSegments and paired with the current brand, which may be
    /// null. For example, brand "3" followed by segments "1-2" adds [1,2] and (3,[1,2]). A brand
    /// read only after this group exits is not paired with it.
    /// </summary>
    public void ExitSegments(SegmentsContext context)
    {
        if (_segmentNumbers.Count > 0)
        {
            SelectedSegments = (SelectedSegments ?? []).Concat(_segmentNumbers).ToArray();

            BrandsOnSegments = (BrandsOnSegments ?? []).Concat([new CodeOnSegments(_brand, _segmentNumbers.ToArray())]).ToArray();
            _brand = null;

            // The fare basis is attached to these segments, marks the fares as rule-based and is
            // cleared, so the next group needs its own fare basis.
            if (_fareBasis != null)
            {
                FarebasisesOnSegments = (FarebasisesOnSegments ?? []).Concat([new CodeOnSegments(_fareBasis, [.. _segmentNumbers])]).ToArray();
                FareType |= FareTypeEnum.Rules;
                _fareBasis = null;
            }
        }
    }

    #endregion segments

    #region segrange rule

    public void EnterSegrange(SegrangeContext context) { }

    /// <summary>
    /// Same dash expansion as ExitPaxrange: "1-3" adds 1, 2 and 3 to the current segment buffer.
    /// </summary>
    public void ExitSegrange(SegrangeContext context)
    {
        if (context.exception != null)
            return;

        var text = context.GetText();
        if (string.IsNullOrWhiteSpace(text))
            return;

        var values = text.Split('-');
        for (int i = int.Parse(values[0]); i <= int.Parse(values[1]); i++)
        {
            _segmentNumbers.Add(i);
        }
    }

    #endregion segrange

    #region segnumbers rule

    public void EnterSegnumbers(SegnumbersContext context) { }
    public void ExitSegnumbers(SegnumbersContext context) { }

    #endregion segnumbers

    #region segnumber rule

    public void EnterSegnumber(SegnumberContext context) { }

    /// <summary>
    /// Non-numeric segment text is ignored; a valid number joins the current group.
    /// </summary>
    public void ExitSegnumber(SegnumberContext context)
    {
        if (context.exception != null)
            return;

        string text = context.GetText();
        if (!string.IsNullOrWhiteSpace(text) && int.TryParse(text, out var segNumber))
            _segmentNumbers.Add(segNumber);
    }

    #endregion segnumber

    //attr
    public void EnterAttr(AttrContext context) { }
    /// <summary>
    /// Attribute, override-carrier and brand rules need no handling of their own. Brand values come
    /// from the brandno rule.
    /// </summary>
    public void ExitAttr(AttrContext context) { }

    public void EnterPlatingCarrier(PlatingCarrierContext context) { }

    /// <summary>
    /// Only three-character text is used: the first character is dropped and the last two become
    /// InflictedCarrier. Text of any other length leaves InflictedCarrier unchanged.
    /// </summary>
    public void ExitPlatingCarrier(PlatingCarrierContext context)
    {
        if (context.exception != null)
            return;

        var text = context.GetText();
        if (text?.Length == 3)
            InflictedCarrier = text[1..];
    }

    public void EnterOverrideCarrier(OverrideCarrierContext context) { }
    public void ExitOverrideCarrier(OverrideCarrierContext context) { }
    public void EnterBrand(BrandContext context) { }
    public void ExitBrand(BrandContext context) { }

    public void EnterPublicFares(PublicFaresContext context) { }

    /// <summary>
    /// Fare-kind flags are ORed together, so several kinds can be requested in one command.
    /// ExitCommand rewrites the combined value afterwards.
    /// </summary>
    public void ExitPublicFares(PublicFaresContext context)
    {
        if (context.exception != null)
            return;
        FareType |= FareTypeEnum.PublicOnly;
    }

    public void EnterPrivateAirlineFares(PrivateAirlineFaresContext context) { }

    public void ExitPrivateAirlineFares(PrivateAirlineFaresContext context)
    {
        if (context.exception != null)
            return;
        // Adds to any other fare-kind flags already set rather than replacing them.
        FareType |= FareTypeEnum.PublicPrivateAirline;
    }

    public void EnterPrivateFares(PrivateFaresContext context) { }

    public void ExitPrivateFares(PrivateFaresContext context)
    {
        if (context.exception != null)
            return;
        // Private on its own is kept, but if Net is also set, ExitCommand turns the pair into
        // Specific.
        FareType |= FareTypeEnum.Private;
    }

    public void EnterNetFares(NetFaresContext context) { }

    public void ExitNetFares(NetFaresContext context)
    {
        if (context.exception != null)
            return;
        // See ExitPrivateFares: Net together with Private ends up as Specific unless pcc is used.
        FareType |= FareTypeEnum.Net;
    }

    public void EnterPrivateAgencyFares(PrivateAgencyFaresContext context) { }
    
    public void ExitPrivateAgencyFares(PrivateAgencyFaresContext context)
    {
        if (context.exception != null)
            return;
        // Agency-published fares are kept as a flag alongside any others.
        FareType |= FareTypeEnum.AgencyPublished;
    }
    

    #region refundPenalty rule

    public void EnterRefundPenalty(RefundPenaltyContext context) { }

    /// <summary>
    /// Uses the percent left by the penaltyPercent rule, formatted as text; for example, 25 gives
    /// "25%". Because ProhibitFarePenalty holds one value, a later refund or exchange penalty
    /// replaces this one.
    /// </summary>
    public void ExitRefundPenalty(RefundPenaltyContext context)
    {
        if (context.exception != null)
            return;

        //Refund penalty
        if (_penaltyPercent >= 0)
            ProhibitFarePenalty = new ProhibitFarePenaltyDescriptor(ProhibitFarePenaltyTypeEnum.Refundable, $"{_penaltyPercent}%");
    }
    #endregion refundPenalty

    #region exchangePenalty rule

    public void EnterExchangePenalty(ExchangePenaltyContext context) { }

    /// <summary>
    /// Same as the refund penalty, but the type is Changeable.
    /// </summary>
    public void ExitExchangePenalty(ExchangePenaltyContext context)
    {
        if (context.exception != null)
            return;

        //Exchange penalty
        if (_penaltyPercent >= 0)
            ProhibitFarePenalty = new ProhibitFarePenaltyDescriptor(ProhibitFarePenaltyTypeEnum.Changeable, $"{_penaltyPercent}%");
    }

    #endregion exchangePenalty

    #region refundExchangePenalty rule

    public void EnterRefundExchangePenalty(RefundExchangePenaltyContext context) { }

    /// <summary>
    /// Same pattern, with a type meaning the fare is neither refundable nor exchangeable.
    /// </summary>
    public void ExitRefundExchangePenalty(RefundExchangePenaltyContext context)
    {
        if (context.exception != null)
            return;

        //Exchange or Refund penalty
        if (_penaltyPercent >= 0)
            ProhibitFarePenalty = new ProhibitFarePenaltyDescriptor(ProhibitFarePenaltyTypeEnum.NonRefundableNotExchangeable, $"{_penaltyPercent}%");
    }

    #endregion refundExchangePenalty

    #region penaltyPercent rule

    public void EnterPenaltyPercent(PenaltyPercentContext context) { }

    /// <summary>
    /// Stores -1 for non-integer text so that the penalty handlers skip it. A node with a parse
    /// error leaves the previous value in place.
    /// </summary>
    public void ExitPenaltyPercent(PenaltyPercentContext context)
    {
        if (context.exception != null)
            return;

        var text = context.GetText();
        if (int.TryParse(text, out var penaltyPercent))
            _penaltyPercent = penaltyPercent;
        else
            _penaltyPercent = -1;
    }

    #endregion penaltyPercent

    public void EnterCabin(CabinContext context) { }
    public void ExitCabin(CabinContext context) { }
    public void EnterCabinname(CabinnameContext context) { }
    public void ExitCabinname(CabinnameContext context) { }

    #region farebasis rule

    public void EnterFarebasis(FarebasisContext context) { }

    /// <summary>
    /// Text such as "/ABC" becomes "ABC". A single character yields nothing. The Rules flag is set
    /// at once, whether or not a segments group later takes the fare basis.
    /// </summary>
    public void ExitFarebasis(FarebasisContext context)
    {
        if (context.exception != null)
            return;

        var text = context.GetText();
        if (text?.Length > 1)
        {
            text = text[1..]; //Omit leading /

            _fareBasis = text;
            FareType |= FareTypeEnum.Rules;
        }
    }

    #endregion farebasis

    public void EnterRuleId(RuleIdContext context) { }

    /// <summary>
    /// A rule id only marks the fares as rule-based; the id text itself is not stored.
    /// </summary>
    public void ExitRuleId(RuleIdContext context)
    {
        if (context.exception != null)
            return;

        FareType |= FareTypeEnum.Rules;
    }

    #region brand rule

    public void EnterBrandno(BrandnoContext context) { }

    /// <summary>
    /// Stored whole, then paired with segments in ExitSegments or used as BrandCode in ExitCommand.
    /// </summary>
    public void ExitBrandno(BrandnoContext context)
    {
        if (context.exception != null)
            return;

        _brand = context.GetText();
    }

    #endregion brand

    #region pcc rule

    public void EnterPcc(PccContext context) { }
    /// <summary>
    /// Sets the flag even when the pcc node has a parse error, because this handler does not check
    /// context.exception.
    /// </summary>
    public void ExitPcc(PccContext context) => _usePcc = true;

    #endregion pcc

    #region accountCodes rule

    public void EnterAccountCodes(AccountCodesContext context) { }

    /// <summary>
    /// Between this and ExitAnyAcountCodes, whichever rule exits last decides ForceAccountCodesUse.
    /// </summary>
    public void ExitAccountCodes(AccountCodesContext context)
    {
        if (context.exception != null)
            return;

        ForceAccountCodesUse = true;
    }

    public void EnterAnyAcountCodes(AnyAcountCodesContext context) { }

    public void ExitAnyAcountCodes(AnyAcountCodesContext context)
    {
        if (context.exception != null)
            return;

        ForceAccountCodesUse = false;
    }

    public void EnterAccountCodeRecord(AccountCodeRecordContext context)
    {
    }

    public void ExitAccountCodeRecord(AccountCodeRecordContext context)
    {
    }

    public void EnterAccountCode(AccountCodeContext context)
    {
    }

    /// <summary>
    /// Appends the code, drops blank entries and removes duplicates, so repeating a code leaves
    /// AccountCodes unchanged.
    /// </summary>
    public void ExitAccountCode(AccountCodeContext context)
    {
        if (context.exception != null)
            return;

        AccountCodes = (AccountCodes ?? []).Concat([context.GetText()]).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToArray();
    }

    public void EnterAccountCodePcc(AccountCodePccContext context)
    {
    }

    public void ExitAccountCodePcc(AccountCodePccContext context)
    {
    }

    #endregion accountCodes

    #region accompanied rule

    public void EnterAccompanied(AccompaniedContext context) { }

    /// <summary>
    /// Either part may be null, if its child rule was missing or the count was not an integer.
    /// </summary>
    public void ExitAccompanied(AccompaniedContext context)
    {
        if (context.exception != null)
            return;

        AccompaniedBy = new PaxTypeCount(_accompaniedBy, _accompaniedCount);
    }

    #endregion accompanied

    #region accompaniedCount rule

    public void EnterAccompaniedCount(AccompaniedCountContext context) { }

    /// <summary>
    /// A count that is not an integer leaves any earlier count in place.
    /// </summary>
    public void ExitAccompaniedCount(AccompaniedCountContext context)
    {
        if (context.exception != null)
            return;

        var text = context.GetText();
        if (text != null && int.TryParse(text, out var accompaniedByCount))
            _accompaniedCount = accompaniedByCount;
    }

    #endregion accompaniedCount

    #region accompaniedBy rule

    public void EnterAccompaniedBy(AccompaniedByContext context) { }

    public void ExitAccompaniedBy(AccompaniedByContext context)
    {
        if (context.exception != null)
            return;

        _accompaniedBy = context.GetText();
    }

    #endregion accompaniedBy

    public void EnterBfmu(BfmuContext context) { }
    public void ExitBfmu(BfmuContext context) { }

    public void EnterETicket(ETicketContext context) { }
    public void ExitETicket(ETicketContext context) { }
    public void EnterDiscountPercent(DiscountPercentContext context) { }

    /// <summary>
    /// Discount and increase rules only add the Rules flag; their amounts and percents are not
    /// recorded here.
    /// </summary>
    public void ExitDiscountPercent(DiscountPercentContext context)
    {
        if (context.exception != null)
            return;
        FareType |= FareTypeEnum.Rules;
    }

    public void EnterDiscountAmount(DiscountAmountContext context) { }

    public void ExitDiscountAmount(DiscountAmountContext context)
    {
        if (context.exception != null)
            return;
        FareType |= FareTypeEnum.Rules;
    }

    public void EnterIncreasePercent(IncreasePercentContext context) { }

    public void ExitIncreasePercent(IncreasePercentContext context)
    {
        if (context.exception != null)
            return;
        FareType |= FareTypeEnum.Rules;
    }

    public void EnterIncreaseAmount(IncreaseAmountContext context) { }

    public void ExitIncreaseAmount(IncreaseAmountContext context)
    {
        if (context.exception != null)
            return;
        FareType |= FareTypeEnum.Rules;
    }

    public void EnterTaxExempt(TaxExemptContext context) { }

    /// <summary>
    /// Publishes a copy of every tax code collected so far in the walk.
    /// </summary>
    public void ExitTaxExempt(TaxExemptContext context)
    {
        TaxExempts = _taxExempts.ToArray();
    }

    public void EnterTaxCode(TaxCodeContext context) { }

    /// <summary>
    /// Adds the text as it is, without checking for parse errors or blank text.
    /// </summary>
    public void ExitTaxCode(TaxCodeContext context)
    {
        string code = context.GetText();
        _taxExempts.Add(code);
    }

    public void EnterHistoryDate(HistoryDateContext context) { }

    /// <summary>
    /// History and ticketing dates only add the Rules flag; the date text is not stored.
    /// </summary>
    public void ExitHistoryDate(HistoryDateContext context)
    {
        if (context.exception != null)
            return;

        FareType |= FareTypeEnum.Rules;
    }

    public void EnterTicketingDate(TicketingDateContext context) { }

    public void ExitTicketingDate(TicketingDateContext context)
    {
        if (context.exception != null)
            return;
        FareType |= FareTypeEnum.Rules;
    }

    public void EnterSellAndTicket(SellAndTicketContext context)
    {
    }

    public void ExitSellAndTicket(SellAndTicketContext context)
    {
    }

    public void EnterSellPoint(SellPointContext context)
    {
    }

    /// <summary>
    /// Only the sell point is recorded; the ticket point handler does nothing.
    /// </summary>
    public void ExitSellPoint(SellPointContext context)
    {
        if (context.exception != null)
            return;

        PointOfSale = context.GetText();
    }

    public void EnterTicketPoint(TicketPointContext context)
    {
    }

    public void ExitTicketPoint(TicketPointContext context)
    {
    }

    /// <summary>
    /// City, booking class, date parts and char have no handler logic.
    /// </summary>
    public void EnterCity(CityContext context) { }
    public void ExitCity(CityContext context) { }
    public void EnterBookingClass(BookingClassContext context) { }
    public void ExitBookingClass(BookingClassContext context) { }

    public void EnterDate(DateContext context) { }
    public void ExitDate(DateContext context) { }
    public void EnterDay(DayContext context) { }
    public void ExitDay(DayContext context) { }
    public void EnterMonth(MonthContext context) { }
    public void ExitMonth(MonthContext context) { }
    public void EnterYear(YearContext context) { }
    public void ExitYear(YearContext context) { }

    public void EnterProhibitUnbundledFareTypes(ProhibitUnbundledFareTypesContext context) { }

    /// <summary>
    /// Like the other prohibit rules, this flag can only be turned on; nothing here ever sets it
    /// back to false.
    /// </summary>
    public void ExitProhibitUnbundledFareTypes(ProhibitUnbundledFareTypesContext context)
    {
        if (context.exception != null)
            return;
        ProhibitUnbundledFareTypes = true;
    }

    public void EnterProhibitNoBaggageFareTypes(ProhibitNoBaggageFareTypesContext context) { }

    public void ExitProhibitNoBaggageFareTypes(ProhibitNoBaggageFareTypesContext context)
    {
        if (context.exception != null)
            return;
        ProhibitNoBaggageFareTypes = true;
    }

    public void EnterProhibitRestrictedFares(ProhibitRestrictedFaresContext context) { }

    public void ExitProhibitRestrictedFares(ProhibitRestrictedFaresContext context)
    {
        if (context.exception != null)
            return;
        ProhibitRestrictedFares = true;
    }

    public void EnterChar(CharContext context)
    {
    }

    public void ExitChar(CharContext context)
    {
    }
}

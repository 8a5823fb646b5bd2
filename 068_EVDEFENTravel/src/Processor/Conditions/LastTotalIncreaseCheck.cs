/*
 * Defines a fare condition that decides whether a booking's price has moved past a configured
 * threshold compared with an earlier amount. The settings are validated twice. OnCheckAsync adds
 * editor errors, and OnIsAcceptAsync throws at run time when the same values fail
 * ThresholdClass.CheckThreshold. At run time the condition takes the work item's
 * GdsBookingOptimizationData and converts its own settings into a GdsThreshold through
 * GetGdsThreshold. That object runs the comparison, the outcome is written to history, and the
 * exceeded flag becomes the condition result. DisplayName builds the editor sentence from the same
 * settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Fare", Order = 3)]
    public class LastTotalIncreaseCheck : GdsBookingCondition
    {
        /// <summary>
        /// New instances default to detecting increases against the previous attempt's amount; both
        /// defaults can be overridden through the properties afterwards.
        /// </summary>
        public LastTotalIncreaseCheck()
            : base( "Price" )
        {
            ThresholdCheckType = ThresholdCheckTypeEnum.Increase;
            PreviousAmountType = PreviousAmountTypeEnum.Previous;
        }

        /// <summary>
        /// Serialized as "comparedvalues". In GetGdsThreshold only Total maps to the total amount;
        /// every other value, Unknown included, maps to the per-ADT amount.
        /// </summary>
        [DataMember( Name = "comparedvalues" )]
        [Similar]
        public ComparePriceTypeEnum ComparedValues { get; set; }

        /// <summary>
        /// Free text that must pass ThresholdClass.CheckThreshold; it is parsed with
        /// MoneyThreshold.Parse only when the check actually runs.
        /// </summary>
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.LastTotalIncreaseCheck_Threshold))]
        [Similar]
        public string Threshold { get; set; }

        [DataMember( Name = "changetype" )]
        [Similar]
        public ThresholdCheckTypeEnum ThresholdCheckType { get; set; }

        [Similar]
        public PreviousAmountTypeEnum PreviousAmountType { get; set; }

        /// <summary>
        /// Passed unchanged into GdsThreshold together with ReferenceAltThreshold; the alternative
        /// threshold text is validated only when PreviousAmountType is Reference.
        /// </summary>
        public PreviousAmountTypeEnum ReferenceAltAmountType { get; set; }

        public string ReferenceAltThreshold { get; set; }

        /// <summary>
        /// Returns wheter condition has any properties to display and edit by user
        /// </summary>
        public override bool HasProperties => true;

        /// <summary>
        /// Scheme-check validation that records problems through Error.AddError instead of
        /// throwing, so the editor can report them; th is used only as the out target of the
        /// validity test.
        /// </summary>
        protected override async Task OnCheckAsync( DataContext context, CheckData checkData, CancellationToken ct )
        {
            await base.OnCheckAsync( context, checkData, ct ).ConfigureAwait( false );

            ThresholdClass th;
            if( !ThresholdClass.CheckThreshold( Threshold, out th ) )
                Error.AddError( GlobalStrings.ConditionError_LastTotalIncreaseCheck_WrongThreshold );

            // The alternative threshold matters only for reference comparisons, so in other modes
            // any text is accepted there.
            if( PreviousAmountType == PreviousAmountTypeEnum.Reference )
            {
                if( !ThresholdClass.CheckThreshold( ReferenceAltThreshold, out th ) )
                    Error.AddError( "Wrong alternative reference threshold value specified." );
            }
        }

        /// <summary>
        /// Gets text of the condition to display to scheme editor user
        /// </summary>
        public override string DisplayName
        {
            get
            {
                // Unknown short-circuits to a generic caption before the sentence is built.
                if( ComparedValues == ComparePriceTypeEnum.Unknown )
                    return "Price changed";

                var b = new StringBuilder();

                // Builds the sentence from four parts. For example, Total, Decrease, a blank
                // Threshold and FirstPQ give "The total booking amount has decreased more than
                // some threshold original amount." Any enum value without a case in one of these
                // switches throws ArgumentOutOfRangeException, so each new enum member needs a
                // case here.
                switch( ComparedValues )
                {
                    case ComparePriceTypeEnum.Unknown:
                        b.Append( "Compared value " );
                        break;
                    case ComparePriceTypeEnum.Total:
                        b.Append( "The total booking amount " );
                        break;
                    case ComparePriceTypeEnum.AdtTotal:
                        b.Append( "The amount per ADT passenger " );
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                switch( ThresholdCheckType )
                {
                    case ThresholdCheckTypeEnum.Increase:
                        b.Append( "has increased " );
                        break;
                    case ThresholdCheckTypeEnum.Decrease:
                        b.Append( "has decreased " );
                        break;
                    case ThresholdCheckTypeEnum.Change:
                        b.Append( "has changed " );
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                b.Append( "more than " );

                // Blank text, or text that ThresholdHelper reports as empty, is shown as a
                // placeholder instead of the raw setting.
                if( String.IsNullOrWhiteSpace( Threshold ) || ThresholdHelper.IsEmpty( Threshold ) )
                {
                    b.Append( "some threshold" );
                }
                else
                {
                    b.Append( Threshold );
                }

                switch( PreviousAmountType )
                {
                    case PreviousAmountTypeEnum.LastPQ:
                        b.Append( " last saved amount." );
                        break;
                    case PreviousAmountTypeEnum.FirstPQ:
                        b.Append( " original amount." );
                        break;
                    case PreviousAmountTypeEnum.Previous:
                        b.Append( " last attempt." );
                        break;
                    case PreviousAmountTypeEnum.Reference:
                        b.Append( " reference amount." );
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                return b.ToString();
            }
        }

        public override string Description
        {
            get { return "Compares the fare change amount against a defined threshold."; }
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(
            WorkItem item,
            GdsBooking book,
            GdsSession session,
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct
        )
        {
            // Repeats the OnCheckAsync validation but throws, because a condition with an unusable
            // threshold cannot produce a result.
            ThresholdClass th;
            if( !ThresholdClass.CheckThreshold( Threshold, out th ) )
                throw new ApplicationException( "Threshold is not configured for check" );

            if( PreviousAmountType == PreviousAmountTypeEnum.Reference )
            {
                if( !ThresholdClass.CheckThreshold( ReferenceAltThreshold, out th ) )
                    throw new ApplicationException( "Wrong alternative reference threshold value specified." );
            }

            // Takes the first data object whose runtime type is exactly
            // GdsBookingOptimizationData; the GetType comparison does not match derived types.
            var data = ( await item.GetWorkItemDataObjectsAsync( context, ct ).ConfigureAwait( false ) )
                .FirstOrDefault( o => o.GetType() == typeof( GdsBookingOptimizationData ) ) as GdsBookingOptimizationData;

            if( data != null )
            {
                var threshold = GetGdsThreshold();
                // The fourth argument is true when any actual value has an infinite Total, and
                // false when ActualValues or every Total is null. The direction passed is the same
                // ThresholdCheckType that DisplayName describes.
                var check = await threshold.CheckThresholdAsync(
                    context,
                    book,
                    data,
                    data.ActualValues?.Any( x => x.Total?.IsInfinity ?? false ) ?? false,
                    ThresholdCheckType,
                    ct
                ).ConfigureAwait( false );

                // History is written on both outcomes, with the data's operational currency,
                // before the result is returned.
                await HistoryItemLastTotalIncreaseCheckResult.RecordAsync(
                    context,
                    this,
                    data.OperationalCurrency,
                    check,
                    ct
                ).ConfigureAwait( false );

                return TrueFalse( check.IsExceeded );
            }

            // Reached only when the work item carries no optimization data; the condition throws
            // rather than returning False.
            throw new ApplicationException( "No GdsBookingOptimizationData" );
        }

        /// <summary>
        /// Maps the editor settings onto a GdsThreshold. AmountChangeType is NoMatter, Action is
        /// None and HasActualTodayPq is left null. Both threshold strings go through
        /// MoneyThreshold.Parse, including the alternative one when the mode is not Reference.
        /// </summary>
        private GdsThreshold GetGdsThreshold()
        {
            var threshold = new GdsThreshold
            {
                AmountChangeType = AmountChangeTypeEnum.NoMatter,
                Action = GdsStartActionEnum.None,
                AmountType = ComparedValues == ComparePriceTypeEnum.Total ? AmountTypeEnum.Total : AmountTypeEnum.AdtTotal,
                HasActualTodayPq = null,
                PreviousAmountType = PreviousAmountType,
                Threshold = MoneyThreshold.Parse( Threshold ),
                ReferenceAltThreshold = MoneyThreshold.Parse( ReferenceAltThreshold ),
                ReferenceAltAmountType = ReferenceAltAmountType
            };
            return threshold;
        }
    }
}

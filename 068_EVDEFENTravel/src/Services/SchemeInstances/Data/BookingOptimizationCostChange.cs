using System;
using System.Collections.Generic;
using BrivoLio;
using BrivoLio.Metadata;
using BrivoLio.Metadata.Attributes;
using DisplayAttribute = BrivoLio.Metadata.Attributes.DisplayAttribute;
using DateTimeFormat = BrivoLio.Metadata.DateTimeFormat;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Services.SchemeInstances.Data
{
    /// <summary>
    /// Represents a single non - service cost change
    /// </summary>
    /// <remarks>
    /// Cost changes which are not related to GDS.
    /// For example, no-show penalties or other cost changes like restoring our earnings after passenger canceled flight by his fault
    /// </remarks>
    public class BookingOptimizationCostChange
    {
        /// <summary>
        /// Gets or sets GDS type
        /// </summary>
        [Display("Тип")]
        [StringType(Length = 5)]
        [Required, Searchable(false)]
        public string GdsType { get; set; }

        /// <summary>
        /// Gets or sets brief description
        /// </summary>
        [Display("Изменения")]
        [StringType(Length = 50)]
        [Required, Searchable(false)]
        public BookingCostsChangeTypeEnum ChangeType { get; set; }

        /// <summary>
        /// Gets or sets datetime
        /// </summary>
        [Display("Когда")]
        [DateTimeType(Kind = DateTypeKind.Local, Format = DateTimeFormat.GeneralShort)]
        [Required, Searchable(false)]
        public DateTime Changed { get; set; }

        /// <summary>
        /// Gets total increase in booking costs (in our processing currency)
        /// </summary>
        [Display("Доход")]
        [NumericType(Precision = 2, Format = NumericFormat.N)]
        [Required, Searchable(false)]
        public decimal Increase { get; set; }

        /// <summary>
        /// Gets profit value
        /// </summary>
        [Display("Доход")]
        [NumericType(Precision = 2, Format = NumericFormat.N)]
        [Required, Searchable(false)]
        public MoneyValue ProfitValue { get; set; }

        /// <summary>
        /// Gets absolute value
        /// </summary>
        [Display("B Абс.значение")]
        [NumericType(Precision = 2, Format = NumericFormat.N)]
        [Required, Searchable(false)]
        public MoneyValue AbsValue { get; set; }

        /// <summary>
        /// Gets or sets reason
        /// </summary>
        [Display("Причина")]
        [StringType]
        [Searchable(false)]
        public string Reason { get; set; }

        /// <summary>
        /// Gets list of profit facts
        /// </summary>
        [Display("Факты выгоды")]
        [Required, Searchable(false)]
        public IList<BookingOptimizationCostChangeProfitFact> ProfitFacts { get; set; }

        /// <summary>
        /// Gets Id of the related instance
        /// </summary>
        [Display("Id процесса изменения стоимости")]
        [EntityType(typeof(SchemeInstance))]
        [Searchable(false)]
        public Guid? InstanceId { get; set; }

        /// <summary>
        /// Initializes a new instance of BookingOptimizationCostChange
        /// </summary>
        /// <param name="fact">An instance which represents cost change of some booking by some GDS</param>
        public BookingOptimizationCostChange(GdsBookingCostsChangeFact fact)
        {
            // GdsType is the text after the first "@" in the booking id, so "ABC123@XY" gives
            // "XY"; an id with no "@" gives an empty type rather than failing.
            int index = fact.GdsBookingId.IndexOf("@");
            GdsType = index != -1 ? fact.GdsBookingId.Substring(index + 1) : string.Empty;
            ChangeType = fact.ChangeType;
            Changed = fact.Changed;
            Increase = fact.Increase;
            // Profit is the negated increase, so a cost increase of 120 gives a profit of -120,
            // while a decrease of 50 gives +50.
            ProfitValue = new MoneyValue(-fact.Increase, fact.Currency);
            // AbsValue drops the sign, so increases and decreases of the same size show the same
            // magnitude.
            AbsValue = new MoneyValue(Math.Abs(fact.Increase), fact.Currency);
            // Surrounding double quotes are stripped from the reason before it is shown.
            Reason = fact.Reason?.Trim('"');
            InstanceId = fact.InstanceId;
            // The list is always created, so a fact with no per-passenger increases yields an
            // empty list rather than null.
            ProfitFacts = new List<BookingOptimizationCostChangeProfitFact>();
            // One profit fact per passenger-type increase, kept in the source order.
            foreach (var increase in fact.Increases)
            {
                ProfitFacts.Add(new BookingOptimizationCostChangeProfitFact(increase));
            }
        }
    }
}

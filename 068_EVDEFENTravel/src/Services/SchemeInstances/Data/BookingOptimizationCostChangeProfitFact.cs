using BrivoLio;
using BrivoLio.Metadata;
using BrivoLio.Metadata.Attributes;
using DisplayAttribute = BrivoLio.Metadata.Attributes.DisplayAttribute;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.SchemeInstances.Data
{
    /// <summary>
    /// Represents a single profit fact
    /// </summary>
    public class BookingOptimizationCostChangeProfitFact
    {
        /// <summary>
        /// Gets or sets pax type
        /// </summary>
        [Display("Тип")]
        [EnumType(typeof(PaxTypeOriginal))]
        [Required, Searchable(false)]
        public string PaxType { get; set; }

        /// <summary>
        /// Gets or sets pax count
        /// </summary>
        [Display("Кол-во")]
        [NumericType(Precision = 0, Format = NumericFormat.N)]
        [Required, Searchable(false)]
        public int PaxCount { get; set; }

        /// <summary>
        /// Gets total profit value
        /// </summary>
        [Display("Доход")]
        [NumericType(Precision = 2, Format = NumericFormat.N)]
        [Required, Searchable(false)]
        public MoneyValue TotalProfit => TotalAbsoluteProfit * PaxCount;

        /// <summary>
        /// Gets or sets total absolute profit value
        /// </summary>
        [Display("Доход")]
        [NumericType(Precision = 2, Format = NumericFormat.N)]
        [Required, Searchable(false)]
        public MoneyValue TotalAbsoluteProfit { get; set; }

        /// <summary>
        /// Gets or sets total percent profit value
        /// </summary>
        [Display("Доход %")]
        [NumericType(Precision = 2, Format = NumericFormat.P2)]
        [Required, Searchable(false)]
        public decimal TotalPercentProfit { get; set; }

        /// <summary>
        /// Gets or sets base fare absolute profit value
        /// </summary>
        [Display("Базовый тариф")]
        [NumericType(Precision = 2, Format = NumericFormat.N)]
        [Required, Searchable(false)]
        public MoneyValue BaseFareAbsoluteProfit { get; set; }

        /// <summary>
        /// Gets or sets base fare percent profit value
        /// </summary>
        [Display("Базовый тариф %")]
        [NumericType(Precision = 2, Format = NumericFormat.P2)]
        [Required, Searchable(false)]
        public decimal BaseFarePercentProfit { get; set; }

        /// <summary>
        /// Gets or sets equiv absolute profit value
        /// </summary>
        [Display("Supp.fare")]
        [NumericType(Precision = 2, Format = NumericFormat.N)]
        [Required, Searchable(false)]
        public MoneyValue EquivAbsoluteProfit { get; set; }

        /// <summary>
        /// Gets or sets equiv percent profit value
        /// </summary>
        [Display("Sup.fare %")]
        [NumericType(Precision = 2, Format = NumericFormat.P2)]
        [Required, Searchable(false)]
        public decimal EquivPercentProfit { get; set; }

        /// <summary>
        /// Gets or sets taxes absolute profit value
        /// </summary>
        [Display("Cбор")]
        [NumericType(Precision = 2, Format = NumericFormat.N)]
        [Required, Searchable(false)]
        public MoneyValue TaxAbsoluteProfit { get; set; }

        /// <summary>
        /// Gets or sets taxes percent profit value
        /// </summary>
        [Display("Cбор %")]
        [NumericType(Precision = 2, Format = NumericFormat.P2)]
        [Required, Searchable(false)]
        public decimal TaxPercentProfit { get; set; }

        /// <summary>
        /// Gets whether total profit is zero or not
        /// </summary>
        public bool IsZero => TotalPercentProfit == decimal.Zero && BaseFarePercentProfit == decimal.Zero && EquivPercentProfit == decimal.Zero && TaxPercentProfit == decimal.Zero;

        /// <summary>
        /// Initializes a new instance of BookingOptimizationCostChangeProfitFact
        /// </summary>
        /// <param name="increase">An instance which represents costs increase of some booking by with some pax type</param>
        public BookingOptimizationCostChangeProfitFact(PaxCostsIncrease increase)
        {
            PaxType = increase.PaxType;
            PaxCount = increase.PaxCount;
            // Absolute amounts are negated to turn an increase into a profit: an increase of 30
            // becomes a profit of -30.
            TotalAbsoluteProfit = -increase.TotalAbsoluteIncrease;
            // Percent values keep the sign of the increase, unlike the absolute values above, so a
            // percent and its matching absolute profit have opposite signs.
            TotalPercentProfit = increase.TotalPercentIncrease;
            BaseFareAbsoluteProfit = -increase.BaseFareAbsoluteIncrease;
            BaseFarePercentProfit = increase.BaseFarePercentIncrease;
            EquivAbsoluteProfit = -increase.EquivAbsoluteIncrease;
            EquivPercentProfit = increase.EquivPercentIncrease;
            TaxAbsoluteProfit = -increase.TaxAbsoluteIncrease;
            // IsZero checks only these percent fields, so a fact whose absolute amounts are
            // non-zero but whose percents are all zero still counts as zero.
            TaxPercentProfit = increase.TaxPercentIncrease;
        }
    }
}

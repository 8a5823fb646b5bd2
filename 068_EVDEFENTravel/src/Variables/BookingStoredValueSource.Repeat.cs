/*
 * Booking variable source that returns a value fixed at construction, the same for every booking
 * and context, with synchronous and asynchronous getters agreeing.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.Variables;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Variables
{
    /// <inheritdoc />
    /// <summary>
    /// Для банального сохранения заранее установленного значения
    /// </summary>
    public class BookingStoredValueSource: VariableSourceBase<GdsBooking, string>
    {
        #region ..ctor

        public BookingStoredValueSource()
        :base("Booking stored value variable", true)
        {
        }

        public BookingStoredValueSource(string value)
        :this()
        {
            DefaultValue = value;
        }

        #endregion

        /// <summary>
        /// Private and set only by the constructor; the parameterless constructor leaves it null,
        /// so the variable then yields null.
        /// </summary>
        string DefaultValue
        {
            get;
			set;
		}

		protected override string OnGetValue(DataContext context, GdsBooking scopeObject)
		{
			return DefaultValue;
		}

		protected override Task<string> OnGetValueAsync(DataContext context, GdsBooking scopeObject, CancellationToken ct)
		{
			return Task.FromResult(DefaultValue);
		}

		public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.Static;
		/// <summary>
		/// Reports non-empty even when the stored value is null, and the check never records
		/// errors.
		/// </summary>
		public override bool IsEmpty => false;

        public override Task OnCheckAsync(DataContext context, CancellationToken ct)
        {
            return Task.CompletedTask;
        }
    }
}

/*
 * Supplies a fixed string that ignores the booking. Both getters return the value given to the
 * string constructor, the source never reports itself empty, and its check adds no errors.
 */
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using EVDEFEN.Travel.DataFabric;
using System.Threading.Tasks;
using System.Threading;

namespace EVDEFEN.Travel.Variables;

public class BookingStoredValueSource : VariableSourceBase<GdsBooking, string>
{
	public BookingStoredValueSource() : base("Booking stored value variable", true)
	{ }

	public BookingStoredValueSource(string value) : this() 
	{ 
		DefaultValue = value;
	}

	/// <summary>
	/// Only the string constructor sets this; the parameterless one leaves it null.
	/// </summary>
	private string DefaultValue { get; set; }
	
	protected override string OnGetValue(DataContext context, GdsBooking scopeObject)
	{
		return DefaultValue;
	}
	
	protected override Task<string> OnGetValueAsync(DataContext context, GdsBooking scopeObject, CancellationToken ct)
	{
		return Task.FromResult(DefaultValue);
	}

	public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.OnDemand;
	public override bool IsEmpty => false;

	public override Task OnCheckAsync(DataContext context, CancellationToken ct)
	{
		return Task.CompletedTask;
	}
}

/*
 * Maps each booking update policy to a phrase describing when a reservation is refreshed.
 */
namespace BelbeRix;

public static class GdsBookingUpdatePolicyHelper
{
    public static string ToHumanString(this GdsBookingUpdatePolicy value)
    {
	    return value switch
	    {
		    GdsBookingUpdatePolicy.Always => "automatically every time reservation information is requested.",
		    GdsBookingUpdatePolicy.Periodicaly => "automatically after the predefined period since last reservation update*",
		    GdsBookingUpdatePolicy.Manual => "by manual request from the user.",
		    _ => value.ToString()
	    };
    }
}

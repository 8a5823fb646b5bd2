/*
 * Holds a user's Pnr, email and email-confirmed flag; all three must be set when an instance is
 * created.
 */
#nullable disable

namespace EVDEFEN.Security
{
	#region WebAuthData Class
	public class WebAuthData
    {
        public required string Pnr { get; set; }
        public required string Email { get; set; }
        public required bool IsEmailConfirmed { get; set; }
    }
	#endregion
}

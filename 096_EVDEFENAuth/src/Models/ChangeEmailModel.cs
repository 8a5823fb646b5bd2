using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.Auth.Models
{
	/// <summary>
	/// The address a signed-in user asks to change to.
	/// </summary>
	public class ChangeEmailModel
	{
		[Required, EmailAddress] public string? NewEmail { get; set; }
	} // class ChangeEmailModel
} // namespace

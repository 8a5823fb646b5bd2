/*
 * Holds one pending login: a required user name and password, a remember-me flag and a return URL.
 */
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.Auth.Models
{
	public class LoginModel
	{
		[Required] public string UserName { get; set; }

		[Required] public string Password { get; set; }

		public bool RememberMe { get; set; }

		public string ReturnUrl { get; set; }
	} // class LoginModel
} // namespace

/*
 * Holds a role's id and name. The normalized name is the name in upper case, or null when the name
 * is null.
 */
using System;
using Microsoft.AspNetCore.Identity;

namespace EVDEFEN.Security
{
	public class TGRole
	{
		public required string RoleId { get; set; }

		/// <summary>
		/// Role name
		/// </summary>
		public string RoleName { get; set; }

		public string RoleNameNormalized { get => RoleName?.ToUpper();}
	}
}

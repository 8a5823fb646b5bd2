/*
 * Subclasses Identity's UserManager for ApplicationUser and adds no behavior of its own.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace EVDEFEN.Security
{
	public class TGUserManager : UserManager<ApplicationUser>
	{
		/// <summary>
		/// Hands the store, hasher, validators, normalizer, error describer, services and logger to
		/// the base UserManager in that order.
		/// </summary>
		public TGUserManager(IUserStore<ApplicationUser> store, IOptions<IdentityOptions> optionsAccessor, IPasswordHasher<ApplicationUser> passwordHasher, IEnumerable<IUserValidator<ApplicationUser>> userValidators, IEnumerable<IPasswordValidator<ApplicationUser>> passwordValidators, ILookupNormalizer keyNormalizer, IdentityErrorDescriber errors, IServiceProvider services, ILogger<UserManager<ApplicationUser>> logger, IAuthenticationSchemeProvider authenticationSchemeProvider) : base(store, optionsAccessor, passwordHasher, userValidators, passwordValidators, keyNormalizer, errors, services, logger)
		{
		}
	}
}

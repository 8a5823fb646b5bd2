/*
 * Stores ASP.NET Core Identity users in the BrivoLio object backend. It finds them through
 * ObjectFabric searches and writes them through the user objects' own SaveAsync and DeleteAsync.
 * The injected DataContext is shared by all calls and disposed by the store, while read lookups
 * open a short-lived child context built from it. Most getters read straight from ApplicationUser,
 * and several setters only log and keep nothing, so email and phone confirmation, phone number and
 * two-factor state are fixed answers. External logins are resolved through a magic-link record
 * keyed by providerKey, and login or claim editing other than adding claims throws
 * NotSupportedException.
 */
using Microsoft.AspNetCore.Identity;
using System.Collections.Generic;
using System;
using BrivoLio;
using System.Threading.Tasks;
using System.Security.Claims;
using System.Linq;
using Microsoft.Extensions.Logging;
using System.Threading;
using BrivoLio.MagicUrl;
using BelbeRix;

namespace EVDEFEN.Security
{
    #region TGUserStore Class
    public class TGUserStore :
        IUserClaimStore<ApplicationUser>,
        IUserEmailStore<ApplicationUser>,
        IUserPasswordStore<ApplicationUser>,
        IUserLoginStore<ApplicationUser>
    {
        /// <summary>
        /// Shared context set at construction; create, update, delete, the magic-link lookup and
        /// the edit-mode password save all run on it, and Dispose disposes it, so the store owns
        /// its lifetime.
        /// </summary>
        readonly BrivoLio.DataContext _context;
        readonly ILogger<TGUserStore> _logger;

        public TGUserStore(DiDataContext context,
            ILogger<TGUserStore> logger)
        {
            _context = context;
            _logger = logger;
        }

        #region IUserStore Members

        /// <summary>
        /// Saves the new user on the shared context with the flag set to true; SaveAsync's boolean
        /// becomes Success or a Failed result that carries no error descriptions.
        /// </summary>
        public async Task<IdentityResult> CreateAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("CreateAsync {UserName}", user.UserName);
            if (await user.SaveAsync(_context, true, cancellationToken).ConfigureAwait(false))
                return IdentityResult.Success;
            else
                return IdentityResult.Failed();
        }

        public async Task<IdentityResult> UpdateAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("UpdateAsync {UserName}", user.UserName);
            // Loads the stored copy by Id on the shared context; the first match gets the caller's
            // names, email and password hash and Success is reported, while no match gives Failed.
            ApplicationUser? match = (await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter> { new BackendParameter("Id", user.Id) },
                _context, false, cancellationToken
                ).ConfigureAwait(false)).FirstOrDefault();
            if (match != null)
            {
                match.FirstName = user.FirstName;
                match.LastName = user.LastName;
                match.Email = user.Email;
                match.PasswordHash = user.PasswordHash;
                return IdentityResult.Success;
            }
            else
                return IdentityResult.Failed();
        }

        public async Task<IdentityResult> DeleteAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("DeleteAsync {UserName}", user.UserName);
            // Deletes the stored copy found by Id rather than the passed instance; when the search
            // finds nothing, Failed is returned and nothing is deleted.
            ApplicationUser? match = (await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter> { new BackendParameter("Id", user.Id) },
                _context, false, cancellationToken
                ).ConfigureAwait(false)).FirstOrDefault();
            if (match != null)
            {
                await match.DeleteAsync(_context, cancellationToken).ConfigureAwait(false);
                return IdentityResult.Success;
            }
            else
                return IdentityResult.Failed();
        }

        public async Task<ApplicationUser?> FindByIdAsync(string userId, CancellationToken cancellationToken)
        {
            // Reads run on a child context built from the shared one and disposed when the method
            // ends. Unlike the name and email lookups, this search has no IsDeleted filter, so a
            // deleted user is still found by id.
            await using var inContext = new DataContext(_context, false, false);
            _logger.LogTrace("FindByIdAsync {UserId}", userId);
            var user = (await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter> { new BackendParameter("Id", userId)}, inContext, false, cancellationToken
                ).ConfigureAwait(false)).FirstOrDefault();
            return user;
        }

        public ApplicationUser? FindByUsername(string? username)
        {
            // Synchronous lookup; a null name returns null before any context is opened, and only
            // users not marked deleted match.
            if (username == null)
                return null;
            using var inContext = new DataContext(_context, false, false);
            _logger.LogTrace("FindByUsername {UserName}", username);
            return ObjectFabric.SearchObjects<ApplicationUser>(new List<BackendParameter> { new BackendParameter("username", username), new BackendParameter("IsDeleted", false) }, inContext, false).FirstOrDefault();
        }
        public ApplicationUser GetByUsername(string username)
        {
            // Throwing variant of FindByUsername: a missing user becomes a plain Exception whose
            // message names the requested user.
            return FindByUsername(username) ?? throw new Exception("Unable to get \"{0}\" user.".FormatWith(username));
        }

        public async Task<ApplicationUser?> FindByNameAsync(string normalizedUserName, CancellationToken cancellationToken)
        {
            await using var inContext = new DataContext(_context, false, false);
            _logger.LogTrace("FindByNameAsync {UserName}", normalizedUserName);
            // Tries the value as a user name first among users not marked deleted; the value is
            // passed to the search unchanged.
            var user = (await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter> { new BackendParameter("UserName", normalizedUserName), new BackendParameter("isdeleted", false) }, inContext, false, cancellationToken).ConfigureAwait(false)).FirstOrDefault();
            // Falls back to the email field with the same value, so signing in with an email
            // address finds the user when no user name matches it; both queries share one child
            // context.
            if (user == null)
                user = (await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter> { new BackendParameter("email", normalizedUserName), new BackendParameter("isdeleted", false) }, inContext, false, cancellationToken).ConfigureAwait(false)).FirstOrDefault();
            return user;
        }

        public Task<string> GetUserIdAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("GetUserIdAsync {UserName}", user.UserName);
            // The id handed to Identity comes from UserId, formatted with ToString.
            return Task.FromResult(user.UserId.ToString());
        }

        public Task<string> GetUserNameAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("GetUserNameAsync {UserName}", user.UserName);
            return Task.FromResult(user.UserName);
        }

        public Task<string> GetNormalizedUserNameAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("GetNormalizedUserNameAsync {UserName}", user.UserName);
            // Normalization is culture-sensitive ToUpper on UserName, computed on each call; a
            // null UserName throws here.
            return Task.FromResult(user.UserName.ToUpper());
        }

        public Task SetEmailAsync(ApplicationUser user, string email, CancellationToken cancellationToken)
        {
            _logger.LogTrace("SetEmailAsync {UserName}", user.UserName);
            user.Email = email;
            return Task.CompletedTask;
        }

        public Task<string> GetEmailAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("GetEmailAsync {UserName}", user.UserName);
            return Task.FromResult(user.Email);
        }

        public Task<bool> GetEmailConfirmedAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("GetEmailConfirmedAsync {UserName}", user.UserName);
            // Every email counts as confirmed, and SetEmailConfirmedAsync below keeps nothing, so
            // confirmation state is never stored.
            return Task.FromResult(true);
        }

        public Task SetEmailConfirmedAsync(ApplicationUser user, bool confirmed, CancellationToken cancellationToken)
        {
            _logger.LogTrace("SetEmailConfirmedAsync {UserName}", user.UserName);
            return Task.CompletedTask;
        }

        public async Task<ApplicationUser?> FindByEmailAsync(string normalizedEmail, CancellationToken cancellationToken)
        {
            _logger.LogTrace("FindByEmailAsync {Email}", normalizedEmail);
            await using var inContext = new DataContext(_context, false, false);
            // Matches the email field against the value as given, skipping users marked deleted;
            // if several share an email, the first result is returned.
            return (await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter> { new BackendParameter("email", normalizedEmail), new BackendParameter("IsDeleted", false) }, inContext, false, cancellationToken).ConfigureAwait(false)).FirstOrDefault();
        }

        public Task<string?> GetNormalizedEmailAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("GetNormalizedEmailAsync {UserName}", user.UserName);
            // Derived from Email on each call and null when Email is null; SetNormalizedEmailAsync
            // keeps nothing because no copy is stored.
            return Task.FromResult(user.Email?.ToUpper());
        }

        public Task SetNormalizedEmailAsync(ApplicationUser user, string normalizedEmail, CancellationToken cancellationToken)
        {
            _logger.LogTrace("SetNormalizedEmailAsync {UserName}", user.UserName);
            return Task.CompletedTask;
        }

        // Password
        public Task<string> GetPasswordHashAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("GetPasswordHashAsync {UserName}", user.UserName);
            return Task.FromResult(user.PasswordHash);
        }

        public Task<bool> HasPasswordAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("HasPasswordAsync {UserName}", user.UserName);
            // Any non-null hash counts as having a password.
            return Task.FromResult(user.PasswordHash != null);
        }

        public Task SetUserNameAsync(ApplicationUser user, string userName, CancellationToken cancellationToken)
        {
            // Only logs; the user name on the object is left unchanged, and
            // SetNormalizedUserNameAsync below does the same.
            _logger.LogTrace("SetUserNameAsync {UserName} {NewUserName}", user.UserName, userName);
            return Task.CompletedTask;
        }

        public Task SetNormalizedUserNameAsync(ApplicationUser user, string normalizedName, CancellationToken cancellationToken)
        {
            _logger.LogTrace("SetNormalizedUserNameAsync {UserName}", user.UserName);
            return Task.CompletedTask;
        }

        public async Task SetPasswordHashAsync(ApplicationUser user, string passwordHash, CancellationToken cancellationToken)
        {
            _logger.LogTrace("SetPasswordHashAsync {UserName}", user.UserName);
            // Outside edit mode the passed object is not saved: a fresh copy is read from the
            // backend and changed instead.
            if (!user.EditMode)
            {
                // A separate context, not derived from the shared one, set to skip cache reads so
                // the reload does not come from the cache.
                await using var editContext = new DataContext((string?)null);
                editContext.CacheUse = BrivoLio.CacheUseHint.IgnoreCacheRead;
                // The parameter is reassigned, so the caller's instance keeps its old hash in this
                // branch; a missing record throws InvalidOperationException.
                user = await ObjectFabric.GetObjectAsync<ApplicationUser>(user.Id, editContext, true, CancellationToken.None).ConfigureAwait(false) ?? 
                    throw new InvalidOperationException("Could not reload user data from DB");
                user.PasswordHash = passwordHash;
                // Both saves pass CancellationToken.None, so the incoming token cannot cancel a
                // password write.
                await user.SaveAsync(editContext, false, CancellationToken.None).ConfigureAwait(false);
            }
            else
            {
                // In edit mode the caller's object itself is changed and saved on the shared
                // context with the flag set to true, as in CreateAsync.
                user.PasswordHash = passwordHash;
                await user.SaveAsync(_context, true, CancellationToken.None).ConfigureAwait(false);
            }
        }

        public Task<string?> GetPhoneNumberAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("GetPhoneNumberAsync {UserName}", user.UserName);
            // Phone and two-factor members give fixed answers: an empty phone number, always
            // confirmed, two-factor off, and setters that keep nothing.
            return Task.FromResult<string?>("");
        }

        public Task SetPhoneNumberAsync(ApplicationUser user, string phoneNumber, CancellationToken cancellationToken)
        {
            _logger.LogTrace("SetPhoneNumberAsync {UserName}", user.UserName);
            return Task.CompletedTask;
        }

        public Task<bool> GetPhoneNumberConfirmedAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("GetPhoneNumberConfirmedAsync {UserName}", user.UserName);
            return Task.FromResult(true);
        }

        public Task SetPhoneNumberConfirmedAsync(ApplicationUser user, bool confirmed, CancellationToken cancellationToken)
        {
            _logger.LogTrace("SetPhoneNumberConfirmedAsync {UserName}", user.UserName);
            return Task.CompletedTask;
        }

        public Task SetTwoFactorEnabledAsync(ApplicationUser user, bool enabled, CancellationToken cancellationToken)
        {
            _logger.LogTrace("SetTwoFactorEnabledAsync {UserName}", user.UserName);
            return Task.CompletedTask;
        }

        public Task<bool> GetTwoFactorEnabledAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("GetTwoFactorEnabledAsync {UserName}", user.UserName);
            return Task.FromResult(false);
        }

        public Task<IList<UserLoginInfo>> GetLoginsAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("GetLoginsAsync {UserName}", user.UserName);
            // A new empty list on each call: no external logins are stored for a user.
            IList<UserLoginInfo> r = new List<UserLoginInfo>();
            return Task.FromResult(r);
        }

        public async Task<ApplicationUser?> FindByLoginAsync(string loginProvider, string providerKey, CancellationToken cancellationToken)
        {
            // Disposed in the finally block whether the method returns early, returns a user or
            // throws.
            DataContext? inContext = new DataContext(_context, false, false);
            try
            {
                _logger.LogTrace("FindByLoginAsync");
                // providerKey is looked up as a magic-link guid on the shared context, not on the
                // child one.
                var magicUrl = await MagicUrl.GetMagicUrlByGuidAsync(_context, providerKey, cancellationToken, true).ConfigureAwait(false);
                // Ordinal, case-sensitive check that the link's data as a string equals
                // loginProvider; a missing link or missing data gives a null string, which differs
                // from any non-null provider, so null is returned.
                if (string.Compare(magicUrl?.Data?.ToString(), loginProvider, StringComparison.Ordinal) != 0)
                    return null;
                // loginProvider also serves as the user name: the first user not marked deleted
                // whose UserName equals it is returned.
                var users = await ObjectFabric.SearchObjectsAsync<ApplicationUser>(new List<BackendParameter>{new BackendParameter("UserName", loginProvider), new BackendParameter("IsDeleted", false) }, inContext, false, cancellationToken).ConfigureAwait(false);
                return users.FirstOrDefault();
            }
            finally
            {
                if (inContext != null)
                    await inContext.DisposeAsync();
            }
        }

        public Task AddLoginAsync(ApplicationUser user, UserLoginInfo login, CancellationToken cancellationToken)
        {
            // Logins cannot be added or removed; both calls throw NotSupportedException.
            throw new NotSupportedException();
        }

        public Task RemoveLoginAsync(ApplicationUser user, string loginProvider, string providerKey, CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }
        #endregion IUserLoginStore
        #region IDispose Members
        public void Dispose()
        {
            // Disposes the injected shared context, so the store cannot be used for backend calls
            // afterwards.
            _context?.Dispose();
        }
        #endregion IDisposable Members
        #region IUserClaimStore Members
        public Task<IList<Claim>> GetClaimsAsync(ApplicationUser user, CancellationToken cancellationToken)
        {
            _logger.LogTrace("GetClaimsAsync {UserName}", user.UserName);
            // Returns the user's own Claims list as is, which is null if none were ever set.
            return Task.FromResult<IList<Claim>>(user.Claims);
        }

        public Task AddClaimsAsync(ApplicationUser user, IEnumerable<Claim> claims, CancellationToken cancellationToken)
        {
            _logger.LogTrace("AddClaimsAsync {UserName}", user.UserName);
            // Creates the list on first use, then appends without checking for duplicates; only
            // the in-memory object changes here.
            if (user.Claims == null)
                user.Claims = new List<Claim>();
            user.Claims.AddRange(claims);
            return Task.CompletedTask;
        }

        public Task ReplaceClaimAsync(ApplicationUser user, Claim claim, Claim newClaim, CancellationToken cancellationToken)
        {
            // Claim replacement, claim removal and finding users by claim are not supported and
            // throw NotSupportedException.
            throw new NotSupportedException();
        }

        public Task RemoveClaimsAsync(ApplicationUser user, IEnumerable<Claim> claims, CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }

        public Task<IList<ApplicationUser>> GetUsersForClaimAsync(Claim claim, CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }
        #endregion IUserClaimStore
    }
    #endregion
}

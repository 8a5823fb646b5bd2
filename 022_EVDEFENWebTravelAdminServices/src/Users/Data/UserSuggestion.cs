/*
 * A user suggestion serialized to JSON under camel-case names. It is built empty, from a bare
 * email, or from an application user.
 */
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;

namespace EVDEFEN.Web.TravelAdmin.Services.Users.Data
{
    public class UserSuggestion
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("userName")]
        public string UserName { get; set; }
        [JsonProperty("fullName")]
        public string FullName { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        [JsonProperty("isCurrentUser")]
        public bool IsCurrentUser { get; set; }
        [JsonProperty("isDeleted")]
        public bool IsDeleted { get; set; }

        /// <summary>
        /// True only when Id is non-empty, so an email-only suggestion counts as unregistered.
        /// JsonIgnore keeps it out of the JSON.
        /// </summary>
        [JsonIgnore]
        public bool IsRegistered => Id.IsNotEmpty();

        public UserSuggestion()
        {
            Id = string.Empty;
            UserName = string.Empty;
            FullName = string.Empty;
            Email = string.Empty;
        }

        public UserSuggestion(string email) : this()
        {
            Email = email;
        }

        /// <summary>
        /// This constructor does not chain to the parameterless one, so each string comes straight
        /// from the user.
        /// </summary>
        public UserSuggestion(ApplicationUser user, bool isCurrentUser = false)
        {
            Id = user.Id;
            UserName = user.UserName;
            FullName = user.GetFullName();
            Email = user.Email;
            IsCurrentUser = isCurrentUser;
            IsDeleted = user.IsDeleted;
        }
    }
}

using Nito.AsyncEx;
using System.Net;
using System.Security.Cryptography;
using System.Threading.Tasks;
using BelbeRix;

namespace BrivoLio.ApiKeys
{
    public interface IApiKeyStorage
    {
        /// <summary>
        /// Get API key descriptior using string representation of the key.
        /// </summary>
        Task<ApiKey> GetApiKeyAsync(string providedApiKey);

        /// <summary>
        /// The network argument is nullable, so a key may be requested without giving an IPNetwork.
        /// </summary>
        Task<ApiKey> GetOrGenerateKeyAsync(string modelOwner, IPNetwork? net);

        Task<ApiKey[]> GetAllKeysAsync();

        Task<bool> RemoveKeyAsync(long id);
    }
}

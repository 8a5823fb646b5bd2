/*
 * Persists a typed string value as a row in the "SavedToken" table, keyed by a database-generated
 * long whose string form is exposed as Id. CreateSavedTokenAsync builds and saves a new token and
 * throws if the save reports false. FindSavedTokenAsync loads a token by key and, when one is
 * found, stamps LastAccessed with the current UTC time and saves it again, so every successful
 * lookup also writes to storage.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using JetBrains.Annotations;

namespace EVDEFEN.Web.Services.SavedTokens.Data
{
    [DbBackendTable("SavedToken")]
    [PublicAPI]
    public class SavedToken : PersistentObject
    {
        public SavedToken() : this(false)
        {
        }

        public SavedToken(bool forEdit) : base(forEdit)
        {
        }

        /// <summary>
        /// Setting Id from null or whitespace gives key 0; any other text goes through long.Parse,
        /// so "42" becomes 42 and non-numeric text throws.
        /// </summary>
        [DataMember]
        public override string Id
        {
            get => SavedTokenId.ToString();
            protected set => SavedTokenId = value.IsNullOrWhiteSpace() ? 0 : long.Parse(value);
        }

        /// <summary>
        /// Row lookup uses only the key column, whatever table name is passed.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter> {new("SavedTokenId", SavedTokenId)};
        }

        [JsonIgnore]
        public override string FullId { get; }

        [DbBackendColumn(IsKey = true, IsDbAutogenerate = true, Order = 0)]
        public long SavedTokenId { get; set; }

        /// <summary>
        /// Stored as text because of ConvertTo = typeof(string).
        /// </summary>
        [DataMember]
        [DbBackendColumn(ConvertTo = typeof(string), Order = 1)]
        public SavedTokenType Type { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 2)]
        // Serialized or otherwise saved string value.
        public string Value { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 4)]
        public DateTime? LastAccessed { get; set; }

        /// <summary>
        /// XOR of all fields plus the inherited LastSave; a missing LastAccessed contributes 0.
        /// </summary>
        public override int GetHashCode()
        {
            return SavedTokenId.GetHashCode() ^ Type.GetHashCode() ^ Value.GetHashCode() ^
                   (LastAccessed.HasValue ? LastAccessed.Value.GetHashCode() : 0) ^ LastSave.GetHashCode();
        }

        public override string ToString()
        {
            // The inherited LastSave value is printed under the label Created.
            return $"[SavedToken: SavedTokenId={SavedTokenId}, Type={Type}, Created={LastSave}, LastAccessed={LastAccessed}]";
        }

        public static async Task<SavedToken> CreateSavedTokenAsync(string value, SavedTokenType type, DataContext context, CancellationToken ct)
        {
            // Any value that IsEmpty reports as empty is rejected with ArgumentNullException
            // before anything is saved.
            if (value.IsEmpty()) throw new ArgumentNullException(nameof(value));

            var savedToken = new SavedToken
            {
                Type = type,
                Value = value
            };

            var result = await savedToken.SaveAsync(context, false, ct).ConfigureAwait(false);
            if (!result) throw new Exception($"Unable to create saved token of {type} type: \"SaveAsync\" returns \"false\".");
            return savedToken;
        }

        public static async Task<SavedToken> FindSavedTokenAsync(long savedTokenId, DataContext context, CancellationToken ct)
        {
            // Returns null when no row matches, and in that case no save is attempted.
            var savedToken = await ObjectFabric.GetObjectAsync<SavedToken>(savedTokenId.ToString(), context, true, ct).ConfigureAwait(false);
            if (savedToken is not null)
            {
                savedToken.LastAccessed = DateTime.UtcNow;
                await savedToken.SaveAsync(context, false, ct).ConfigureAwait(false);
            }
            return savedToken;
        }
    }
}

/*
 * Carries one chunk of a larger result: this chunk's items plus the overall total, the chunk's
 * index and count, an error text and a sequence id, serialized under the same short names by both
 * Newtonsoft.Json and System.Text.Json.
 */
using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace EVDEFEN.Web.Services.Data
{
    public class ChunkResult<T> where T : class, new()
    {
        public ChunkResult(long totalCount, int chunkIndex, string error, T[] data, int chunkCount = 0, long sequenceId = default(long))
        {
            TotalCount = totalCount;
            ChunkIndex = chunkIndex;
            Error = error;
            // A null data array throws ArgumentNullException, so Data is never null after
            // construction; an empty array is accepted.
            Data = data ?? throw new ArgumentNullException(nameof(data));
            ChunkCount = chunkCount;
            SequenceId = sequenceId;
        }

        [JsonProperty("total")]
        [JsonPropertyName("total")]
        public long TotalCount { get; private set; }

        [JsonProperty("index")]
        [JsonPropertyName("index")]
        public int ChunkIndex { get; private set; }

        [JsonProperty("error")]
        [JsonPropertyName("error")]
        public string Error { get; private set; }

        [JsonProperty("data")]
        [JsonPropertyName("data")]
        public T[] Data { get; private set; }

        [JsonProperty("chunkCount")]
        [JsonPropertyName("chunkCount")]
        public int ChunkCount { get; private set; }

        /// <summary>
        /// Unlike the other properties, SequenceId has a public setter, so it can be stamped after
        /// the chunk is built.
        /// </summary>
        [JsonProperty("sequenceId")]
        [JsonPropertyName("sequenceId")]
        public long SequenceId { get; set; }
    }
}

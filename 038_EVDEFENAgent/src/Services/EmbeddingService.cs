/*
 * Turns input text into an embedding vector with an OpenAI embedding client, which is built once
 * in the constructor and reused for every call.
 */
using OpenAI;
using OpenAI.Embeddings;

namespace EVDEFEN.Agent.Services;

public class EmbeddingService
{
    private const string ApiKey = "YOUR_OPENAI_API_KEY";
    private readonly EmbeddingClient _client;

    public EmbeddingService()
    {
        _client = new OpenAIClient(ApiKey).GetEmbeddingClient("text-embedding-3-small");
    }

    public async Task<float[]> GetVectorEmbedding(string input, CancellationToken ct)
    {
        var response = await _client.GenerateEmbeddingAsync(input, default, ct).ConfigureAwait(false);
        // Copies the returned floats into a new array for the caller.
        return response.Value.ToFloats().ToArray();
    }
}

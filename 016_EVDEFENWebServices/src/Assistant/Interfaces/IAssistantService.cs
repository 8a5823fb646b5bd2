/*
 * Gets an assistant reply for a message, a thread id and content, with cancellation.
 */
using System.Threading.Tasks;
using System.Threading;

using EVDEFEN.Web.Services.Assistant.Data;

namespace EVDEFEN.Web.Services.Assistant.Interfaces;

public interface IAssistantService
{
	Task<AssistantResponse> GetResponseAsync(string message, string threadId, string content, CancellationToken ct);
}

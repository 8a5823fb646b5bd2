using System.Net.Http;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Makes HTTP clients for the API of the guard of this machine; request paths are relative to the
/// client's base address (api/problems/register, ...).
/// </summary>
public interface IGuardHttpClientFactory
{
    HttpClient CreateClient();
}

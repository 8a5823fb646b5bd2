/*
 * Splits an agent signature of the form office*agent and looks up the agent's display name. For
 * example, "ABC123*JD" parses to ("ABC123", "JD"), and a signature with no star gives (null, whole
 * text). ResolveNameAsync returns null for missing input or the system code, and it logs lookup
 * failures instead of throwing, so callers get either a name or null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Backoffice;

namespace EVDEFEN.SkyDesk.Services.Helpers;

public static class GdsAgentNameResolver
{
    /// <summary>
    /// No name lookup is made for this agent code. The comparison is exact and case-sensitive.
    /// </summary>
    private const string SystemCode = "SYS";

    public static (string? OfficeId, string? AgentCode) ParseSignature(string? signature)
    {
        if (string.IsNullOrWhiteSpace(signature))
            return (null, null);

        signature = signature.Trim();
        // Only the first star splits the text, so "A*B*C" gives office "A" and agent "B*C".
        var starIndex = signature.IndexOf('*');
        if (starIndex < 0)
            return (null, signature);

        var officeId = signature[..starIndex].Trim();
        var agentCode = signature[(starIndex + 1)..].Trim();
        // An empty half becomes null; for example, "*JD" gives (null, "JD").
        return (officeId.Length > 0 ? officeId : null, agentCode.Length > 0 ? agentCode : null);
    }

    public static string? ParseAgentCode(string? signature) => ParseSignature(signature).AgentCode;

    public static async Task<string?> ResolveNameAsync(string? officeId, string? agentCode,
        DataContext context, ILogger logger, CancellationToken ct)
    {
        if (string.IsNullOrWhiteSpace(agentCode) || agentCode == SystemCode || string.IsNullOrWhiteSpace(officeId))
            return null;

        try
        {
            var agentId = TgAgency.GetId(agentCode, officeId);
            var agency = await ObjectFabric.GetObjectAsync<TgAgency>(agentId, context, false, ct)
                .ConfigureAwait(false);
            if (agency != null && !string.IsNullOrWhiteSpace(agency.Name))
                return agency.Name;
        }
        catch (Exception ex)
        {
            logger.LogWarning(ex, "Failed to resolve author name for agent {AgentCode} in office {OfficeId}", agentCode, officeId);
        }

        return null;
    }
}

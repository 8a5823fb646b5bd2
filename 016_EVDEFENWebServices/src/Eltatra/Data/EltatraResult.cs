using Newtonsoft.Json;
using EVDEFEN.Web.Services.Eltatra.Exceptions;
using InternalUtils = BelbeRix.Web.Utils;

namespace EVDEFEN.Web.Services.Eltatra.Data;

/// <summary>
/// Serialized response envelope: Success tells which constructor built it, and only the matching
/// fields are filled.
/// </summary>
public class EltatraResult
{
    public EltatraResult(object result, string workItemId)
    {
        Success = true;
        Result = result;
        WorkItemId = workItemId;
    }

    /// <summary>
    /// Keeps the Eltatra method and error code apart from the message, so the client can show
    /// them separately.
    /// </summary>
    public EltatraResult(EltatraApiException ex, string workItemId)
    {
        Success = false;
        Action = ex.Action;
        EltatraError = ex.EltatraError;
        Error = ex.Message;
        WorkItemId = workItemId;
    }

    /// <summary>
    /// Any other exception gets only a message; Action and EltatraError stay null.
    /// </summary>
    public EltatraResult(Exception ex, string workItemId)
    {
        Success = false;
        Error = InternalUtils.GetOriginalExceptionMessage(ex);
        WorkItemId = workItemId;
    }

    [JsonProperty("success")]
    public bool Success { get; set; }

    [JsonProperty("result")]
    public object Result { get; set; }

    [JsonProperty("action")]
    public string Action { get; set; }

    [JsonProperty("eltatraError")]
    public string EltatraError { get; set; }

    [JsonProperty("error")]
    public string Error { get; set; }

    [JsonProperty("workItemId")]
    public string WorkItemId { get; set; }
}

using System.Collections.Generic;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Result of a dependency method
/// </summary>
public class GdsCreatePQResult
{
    /// <summary>
    /// Another not specified problem, with the message
    /// </summary>
    /// <param name="message">the message</param>
    public GdsCreatePQResult(string message)
    {
        // ExtError keeps its default enum value here, which is not set to NoSpecificError as the
        // other constructors do.
        Message = message;
    }

    /// <summary>
    /// Default constructor
    /// </summary>
    public GdsCreatePQResult()
    {
        ExtError = GdsErrorEnum.NoSpecificError;
    }

    /// <summary>
    /// A problem is occurred, with an error value
    /// </summary>
    /// <param name="extError">the error value</param>
    public GdsCreatePQResult(GdsErrorEnum extError)
    {
        ExtError = extError;
    }

    /// <summary>
    /// No problems occurred, with the pq and fareNotes
    /// </summary>
    /// <param name="gdsPQ">the gds pq</param>
    /// <param name="fareNotes">the fare notes</param>
    public GdsCreatePQResult(GdsFixedPQ[] gdsPQ, string[] fareNotes)
    {
        // Farebasises is left null by every constructor and is only set through its property.
        PQs = gdsPQ;
        // A success result carries NoSpecificError, the same value as a result with no error
        // given.
        ExtError = GdsErrorEnum.NoSpecificError;
        FareNotes = fareNotes;
    }

    /// <summary>
    /// The PQs
    /// </summary>
    public GdsFixedPQ[]? PQs { get; set; }

    /// <summary>
    /// The Fare Notes
    /// </summary>
    public string[]? FareNotes { get; set; }

    /// <summary>
    /// The Farebases
    /// </summary>
    public Dictionary<string, string[]>? Farebasises { get; set; }

    /// <summary>
    /// The error reason, if a problem occurred; set to <see cref="GdsErrorEnum.NoSpecificError"/> otherwise
    /// </summary>
    public GdsErrorEnum ExtError { get; set; }

    /// <summary>
    /// Another not specified problem, with the message
    /// </summary>
    public string? Message { get; set; }
}

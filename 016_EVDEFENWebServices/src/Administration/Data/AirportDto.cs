namespace EVDEFEN.Web.Services.Administration.Data;

/// <summary>
/// A representation of an airport used in transferred data.
/// </summary>
public class AirportDto
{
    /// <summary>
    /// Gets or sets the object's unique identifier.
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// Gets or sets an airport code.
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// Gets or sets an airport name.
    /// </summary>
    public string Name { get; set; }
}

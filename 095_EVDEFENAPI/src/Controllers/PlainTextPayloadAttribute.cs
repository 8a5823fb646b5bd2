using Microsoft.AspNetCore.Mvc;

namespace EVDEFEN.API.Controllers;

/// <summary>
/// Marks an action whose body is plain text that the action reads itself: only text/plain requests reach it.
/// </summary>
public class PlainTextPayloadAttribute : ConsumesAttribute
{
    public PlainTextPayloadAttribute() : base("text/plain") { }
}

namespace EVDEFEN.API.Controllers.IxtarelGds.Models
{
    /// <summary>
    /// A booking element as returned to clients, with the tattoo that identifies it in later updates.
    /// </summary>
    public interface ISegmentEx
    {
        string Tattoo { get; set; }
    }
}

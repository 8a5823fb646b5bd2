namespace webservices.amadeus
{
    /// <summary>
    /// Read-only view shared by the generated classes that implement it.
    /// </summary>
    public interface IDateTime
    {
        decimal? day { get; }
        decimal? hour { get; }
        decimal? milliseconds { get; }
        decimal? minutes { get; }
        decimal? month { get; }
        decimal? seconds { get; }
        decimal? year { get; }
    }
}

namespace WebLogBase
{
    /// <summary>
    /// Resolves a metadata uploader instance for the specified settings.
    /// </summary>
    public interface IDbUploaderResolver
    {
        /// <summary>
        /// Returns an uploader suitable for the specified settings.
        /// </summary>
        IWebLogMetadataUploader Get(IWebLogBaseSettings settings);
    }
}

namespace WebLogBase
{
    /// <summary>
    /// Calculates a deterministic hash for uploader settings, used to key shared instances
    /// of <see cref="IWebLogMetadataUploader"/>.
    /// Two settings that produce equivalent behavior must produce the same hash and vice versa.
    /// </summary>
    public interface IWebLogBaseSettingsHasher
    {
        /// <summary>
        /// Computes a deterministic hash for the specified settings.
        /// </summary>
        string ComputeHash(IWebLogBaseSettings settings);
    }
}

namespace WebLogBase
{
    /// <summary>
    /// Abstraction of web log metadata uploader.
    /// </summary>
    public interface IWebLogMetadataUploader
    {
        /// <summary>
        /// Inserts a web log metadata file info to the database.
        /// </summary>
        void Enqueue(string fileFullName);
    }
}

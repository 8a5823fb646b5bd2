namespace WebLogBase
{
    /// <summary>
    /// Reserved bucket names for bucket collections on web log data bundles.
    /// </summary>
    public static class WebLogBucketNames
    {
        /// <summary>
        /// <para>
        /// Controls whether the response body is captured and uploaded to S3 during logging.
        /// Set the bucket to <see langword="false"/> to suppress response body capture — for
        /// example, when the response contains large files that should not be stored. This is
        /// the default behavior for current implementations.
        /// </para>
        /// <para>
        /// Set the bucket to <see langword="true"/> on a per-request basis (via the web log
        /// item settings prior to inspecting) to re-enable response body capture for that
        /// specific request when needed.
        /// </para>
        /// </summary>
        public const string LogResponseBodyKeyName = "LogResponse";
    }
}

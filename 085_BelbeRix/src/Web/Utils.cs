using System;

namespace BelbeRix.Web
{
    /// <summary>
    /// Helpers for reporting errors to web clients.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// The name of the running application.
        /// </summary>
        public static string GetAppName() => DiagnosticHelper.AppName;

        /// <summary>
        /// The message of the innermost exception, which names the original cause rather than the
        /// wrappers around it.
        /// </summary>
        public static string GetOriginalExceptionMessage(Exception ex)
        {
            if (ex == null)
                return null;
            while (ex.InnerException != null)
                ex = ex.InnerException;
            return ex.Message;
        }

        /// <summary>
        /// How many items to work on at once: the processor count, but no more than max.
        /// </summary>
        public static int GetDegreeOfParallelism(int max) => Math.Max(1, Math.Min(max, Environment.ProcessorCount));
        /// <summary>
        /// Name for a copy: "Copy of " before the name, cut to maxLength.
        /// </summary>
        public static string GetCloneName(string name, int maxLength)
        {
            var clone = "Copy of " + name;
            return clone.Length <= maxLength ? clone : clone.Substring(0, maxLength);
        }
    }
}

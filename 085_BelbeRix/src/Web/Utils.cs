using System;

namespace BelbeRix.Web
{
    /// <summary>
    /// Helpers for reporting errors to web clients.
    /// </summary>
    public static class Utils
    {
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
    }
}

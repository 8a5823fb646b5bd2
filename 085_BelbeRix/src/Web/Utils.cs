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
        public static string GetOriginalExceptionMessage(this Exception ex)
        {
            if (ex == null)
                return null;
            while (ex.InnerException != null)
                ex = ex.InnerException;
            return ex.Message;
        }

        /// <summary>
        /// GetOriginalExceptionMessage with each line wrapped at spaces so that it is no longer
        /// than maxLineLength (a single longer word stays whole on its own line).
        /// </summary>
        public static string GetOriginalExceptionMessageWithTextWrapping(this Exception ex, int maxLineLength = 120)
        {
            var message = GetOriginalExceptionMessage(ex);
            if (message == null || maxLineLength <= 0)
                return message;
            var sb = new System.Text.StringBuilder();
            foreach (var line in message.Replace("\r\n", "\n").Split('\n'))
            {
                if (sb.Length > 0) sb.Append('\n');
                var lineLength = 0;
                foreach (var word in line.Split(' '))
                {
                    if (lineLength > 0 && lineLength + 1 + word.Length > maxLineLength)
                    {
                        sb.Append('\n');
                        lineLength = 0;
                    }
                    else if (lineLength > 0)
                    {
                        sb.Append(' ');
                        lineLength++;
                    }
                    sb.Append(word);
                    lineLength += word.Length;
                }
            }
            return sb.ToString();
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

using System;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    /// <summary>
    /// Exception whose message turns every "|" into a line break.
    /// </summary>
    public sealed class ApplicationExceptionMultiline : ApplicationException
    {
        public ApplicationExceptionMultiline()
        : base()
        {
        }

        /// <summary>
        /// A null message throws NullReferenceException when Replace is called.
        /// </summary>
        public ApplicationExceptionMultiline(string message)
        : base(SubstituteRCLF(message))
        {
        }

        public ApplicationExceptionMultiline(string message, Exception innerException)
        : base(SubstituteRCLF(message), innerException)
        {
        }

        /// <summary>
        /// Replaces "|" with a new line.
        /// </summary>
        private static string SubstituteRCLF(string message)
        {
            // "| " is replaced first so the space stays before the break. For example, "a| b|c"
            // becomes "a ", "b" and "c" on three lines.
            string result = message.Replace("| ", " " + Environment.NewLine);
            result = result.Replace("|", Environment.NewLine);
            return result;
        }
    }
}

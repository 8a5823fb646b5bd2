using System;
using System.Collections.Generic;
using System.Linq;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds;

public partial class GdsSession
{
    /// <summary>
    /// Outcome of one GDS operation: whether it completed, whether the PNR was committed (and
    /// really committed on the GDS side), whether it was re-read afterwards, and the errors,
    /// warnings and exceptions collected on the way.
    /// </summary>
    public class GdsFunctionResult
    {
        public GdsFunctionResult(bool opCompletedOk, bool wasCommitted = false, bool wasReallyCommitted = false, bool wasReread = false,
            string[] errors = null, Exception[] exceptions = null, bool log = true)
        {
            OK = opCompletedOk;
            Committed = wasCommitted;
            WasReallyCommitted = wasReallyCommitted;
            WasReread = wasReread;
            ErrorsAndWarnings = errors?.Where(e => !string.IsNullOrWhiteSpace(e)).ToArray() ?? [];
            Exceptions = exceptions?.Where(e => e != null).ToArray() ?? [];
            Log = log;
        }

        /// <summary>
        /// wasCommitOK tells that the commit was accepted by the GDS, that is the PNR was really
        /// committed.
        /// </summary>
        public GdsFunctionResult(bool opCompletedOk, bool wasCommitted, bool wasCommitOK)
            : this(opCompletedOk, wasCommitted, wasCommitOK, false)
        {
        }

        /// <summary>
        /// A failed operation with one error text.
        /// </summary>
        public GdsFunctionResult(string error)
            : this(false, errors: [error])
        {
        }

        /// <summary>
        /// A failed operation with its error text and the GDS's own last error (either may be null).
        /// </summary>
        public GdsFunctionResult(string error, string lastError)
            : this(false, errors: [error, lastError])
        {
        }

        /// <summary>
        /// A failed operation that ended with an exception.
        /// </summary>
        public GdsFunctionResult(Exception exception)
            : this(false, exceptions: [exception])
        {
        }

        /// <summary>
        /// An action end that was completed without a commit-and-reread of its own; wasCommitted
        /// tells whether the PNR was committed by it.
        /// </summary>
        public GdsFunctionResult(GdsActionEndEnum actionEnd, bool wasCommitted)
            : this(true, wasCommitted, wasCommitted)
        {
            ActionEnd = actionEnd;
        }

        public bool OK { get; }

        public bool Committed { get; }

        public bool WasReallyCommitted { get; }

        public bool WasReread { get; set; }

        public GdsActionEndEnum? ActionEnd { get; }

        /// <summary>
        /// Whether the result is to be written to the log.
        /// </summary>
        public bool Log { get; }

        public string[] ErrorsAndWarnings { get; private set; }

        public Exception[] Exceptions { get; private set; }

        /// <summary>
        /// The text written to the PNR by the operation, if any.
        /// </summary>
        public string WrittenText { get; set; }

        /// <summary>
        /// When the result was made (UTC).
        /// </summary>
        public DateTime TimestampUtc { get; } = UnitTestHelpers.UtcNow;

        /// <summary>
        /// The errors, warnings and exception messages of the result, one a line, followed by
        /// lastError when it is not among them already. Null when there is nothing to show.
        /// </summary>
        public string PrepareErrors(string lastError)
        {
            var lines = ErrorsAndWarnings.Concat(Exceptions.Select(e => e.Message)).Where(s => !string.IsNullOrWhiteSpace(s)).ToList();
            if (!string.IsNullOrWhiteSpace(lastError) && !lines.Contains(lastError))
                lines.Add(lastError);
            return lines.Count == 0 ? null : string.Join("\n", lines);
        }

        /// <summary>
        /// Joins the result of a following operation to this one: it is OK only when both are,
        /// committed or re-read when either was, and it keeps the errors and exceptions of both.
        /// </summary>
        public GdsFunctionResult Union(GdsFunctionResult other)
        {
            if (other == null) return this;
            return new GdsFunctionResult(OK && other.OK, Committed || other.Committed,
                WasReallyCommitted || other.WasReallyCommitted, WasReread || other.WasReread,
                ErrorsAndWarnings.Concat(other.ErrorsAndWarnings).ToArray(),
                Exceptions.Concat(other.Exceptions).ToArray(), Log || other.Log)
            {
                WrittenText = string.Join("\n", new[] { WrittenText, other.WrittenText }.Where(t => !string.IsNullOrEmpty(t))) is var w && w.Length > 0 ? w : null
            };
        }
    }
}

/*
 * Exposes an error message and an optional forced next run time.
 */
using System;

namespace EVDEFEN.Processor.WF
{
    public interface IStartError
    {
        string Error { get; }
        DateTime? NextRunForced { get; }
    }
}

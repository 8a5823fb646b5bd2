/*
 * Extends the problem detector configuration with an automatic closing interval.
 */
using System;

namespace EVDEFEN.Guard.Base;

public interface IActiveProblemDetectorConfig : IProblemDetectorConfig
{
    TimeSpan AutoCloseInterval { get; }
}

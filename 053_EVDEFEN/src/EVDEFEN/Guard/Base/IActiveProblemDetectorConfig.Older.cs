/*
 * Detector config that adds an interval for closing problems automatically.
 */
using System;

namespace EVDEFEN.Guard.Base;

public interface IActiveProblemDetectorConfig : IProblemDetectorConfig
{
    TimeSpan AutoCloseInterval { get; }
}

/*
 * Holds the scheme instance and incident ids for a run-now request, both required at creation.
 */
using System;

namespace EVDEFEN.Guard.Base;

public class RequestRunNowArgs
{
    public required Guid              SchemeInstanceId { get; init; }
    public required long[]            IncidentIds { get; init; }
}

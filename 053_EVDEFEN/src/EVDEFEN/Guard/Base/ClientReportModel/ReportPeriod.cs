/*
 * Positional record pairing a report's start and end offsets; their order is not checked.
 */
using System;

namespace EVDEFEN.Guard.Base.ClientReportModel;

public sealed record ReportPeriod(DateTimeOffset Start, DateTimeOffset End);

using System.Collections.Generic;

namespace EVDEFEN.SkyDesk.Services.Services.Data;

/// <summary>
/// Segments, passengers and their services of one booking, for the services widget.
/// </summary>
public sealed class ServicesWidgetData
{
    public IReadOnlyList<ServiceSegmentDto> Segments { get; init; } = [];

    public IReadOnlyList<ServicePassengerDto> Passengers { get; init; } = [];

    public IReadOnlyList<PassengerSegmentServicesDto> Services { get; init; } = [];
}

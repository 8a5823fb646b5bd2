/*
 * Payload of the services widget: flight segments, passengers and the services for each passenger
 * and segment.
 */
namespace EVDEFEN.SkyDesk.Chat.Messages.Data;

using System.Collections.Generic;

using Newtonsoft.Json;

using EVDEFEN.SkyDesk.Chat.Attributes;
using EVDEFEN.SkyDesk.Services.Services.Data;

[ChatHidden]
public sealed class ServicesMessageData
	: MessageData
{
	/// <summary>
	/// Each list defaults to empty, so an unset property serializes as [] rather than null.
	/// </summary>
	[JsonProperty("segments")]
	public IReadOnlyList<ServiceSegmentDto> Segments { get; init; } = [];

	[JsonProperty("passengers")]
	public IReadOnlyList<ServicePassengerDto> Passengers { get; init; } = [];

	[JsonProperty("services")]
	public IReadOnlyList<PassengerSegmentServicesDto> Services { get; init; } = [];
}

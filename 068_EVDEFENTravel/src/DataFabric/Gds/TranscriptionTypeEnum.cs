/*
 * Transcription kind whose data contract name comes from the EnumMember value, not the member
 * name.
 */
using System.Runtime.Serialization;

namespace EVDEFEN.Travel.DataFabric.Gds;

public enum TranscriptionTypeEnum
{
    [EnumMember(Value = @"RT")]
    AirStatus,
}

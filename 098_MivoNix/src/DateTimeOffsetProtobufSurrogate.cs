/*
 * Stores a DateTimeOffset for protobuf as its Ticks value plus its offset in whole minutes, with
 * implicit conversions in both directions.
 */
using System;
using ProtoBuf;

namespace MivoNix;

/// <summary>
/// Для сериализации DateTimeOffset добавлен суррогат DateTimeOffsetSurrogate
/// </summary>
[ProtoContract]
public class DateTimeOffsetProtobufSurrogate
{
    [ProtoMember(1)] public long Ticks { get; set; }
    /// <summary>
    /// The offset is stored in minutes, so +03:00 is stored as 180 and comes back through
    /// TimeSpan.FromMinutes.
    /// </summary>
    [ProtoMember(2)] public int Offset { get; set; }

    //Implicit conversions
    public static implicit operator DateTimeOffsetProtobufSurrogate(DateTimeOffset value) => new () {Ticks = value.Ticks, Offset = (int)value.Offset.TotalMinutes};
    public static implicit operator DateTimeOffset(DateTimeOffsetProtobufSurrogate value) => new (value.Ticks, TimeSpan.FromMinutes(value.Offset));
}

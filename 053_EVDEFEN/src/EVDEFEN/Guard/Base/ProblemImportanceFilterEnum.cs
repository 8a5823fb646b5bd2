/*
 * Flag set that selects importance levels. The low eight bits match the ProblemImportanceEnum
 * values and All sets all of them. WithoutResolved uses bit 8, which is why the enum is ushort. A
 * custom converter handles JSON.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace EVDEFEN.Guard.Base;

[Flags]
[DataContract]
[JsonConverter(typeof(ProblemImportanceFilterEnumJsonConverter))]
public enum ProblemImportanceFilterEnum : ushort
{
    None      = 0b00000000,
    Emergency = 0b00000001,
    Critical  = 0b00000010,
    Fail      = 0b00000100,
    Error     = 0b00001000,
    Warning   = 0b00010000,
    Info      = 0b00100000,
    Annoying  = 0b01000000,
    Debug     = 0b10000000,
    /// <summary>
    /// Levels combine by OR, for example Error | Warning = 0b00011000 = 24.
    /// </summary>
    All       = 0b11111111,
    ErrorMinor = Error,
    AlertAll  = All,
    /// <summary>No message when a problem is resolved.</summary>
    WithoutResolved = 0b1_00000000,
}

/*
 * Holds one office's Telvonia connection settings and checks them before they are stored.
 * UpdateTelvoniaAdditionalInfoAsync calls Validate first and only then copies the fields into the
 * saved record.
 */
using System;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Web.Services.Offices.Data;

/// <summary>
/// Telvonia connection settings as exchanged with the client. The JSON names are set by the
/// DataMember attributes.
/// </summary>
[DataContract]
public class TelvoniaExInfo
{
    public TelvoniaExInfo()
    {
    }

    [DataMember(Name = "fareTaxPD")] 
    public bool? FareTaxPD { get; set; }
    
    [DataMember(Name = "officeId")] 
    public string? OfficeId { get; set; }

    [DataMember(Name = "carrierCode")] 
    public string? CarrierCode { get; set; }

    [DataMember(Name = "user")] 
    public string? User { get; set; }

    [DataMember(Name = "password")] 
    public string? Password { get; set; }

    [DataMember(Name = "agt")] 
    public string? Agt { get; set; }

    [DataMember(Name = "agtPwd")] 
    public string? AgtPwd { get; set; }

    [DataMember(Name = "agent")] 
    public string? Agent { get; set; }

    [DataMember(Name = "trace")] 
    public string? Trace { get; set; }

    public void Validate(string officeId)
    {
        // The office id in the payload must equal the id of the office being updated, so settings
        // are not written under another office. Two nulls compare equal, so a null id passes here.
        if (OfficeId != officeId) throw new Exception($"Telvonia additional info key mismatch: \"{OfficeId}\" and \"{officeId}\".");

        // Each remaining field must be non-empty, and the first missing one throws with its name.
        // FareTaxPD is not checked and may stay null.
        if (CarrierCode.IsEmpty()) throw new ArgumentNullException(nameof(CarrierCode));
        if (User.IsEmpty()) throw new ArgumentNullException(nameof(User));
        if (Password.IsEmpty()) throw new ArgumentNullException(nameof(Password));
        if (Agt.IsEmpty()) throw new ArgumentNullException(nameof(Agt));
        if (AgtPwd.IsEmpty()) throw new ArgumentNullException(nameof(AgtPwd));
        if (Agent.IsEmpty()) throw new ArgumentNullException(nameof(Agent));
        if (Trace.IsEmpty()) throw new ArgumentNullException(nameof(Trace));
    }
}

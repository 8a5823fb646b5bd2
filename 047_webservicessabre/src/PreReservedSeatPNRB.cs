using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace webservices.sabre;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", TypeName = "PreReservedSeat.PNRB")]
[System.Xml.Serialization.XmlRootAttribute("PreReservedSeat.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class PreReservedSeatPNRB
{

    public string SeatNumber;

    public bool SmokingPrefOfferedIndicator;

    [XmlIgnore]
    public bool SmokingPrefOfferedIndicatorSpecified;

    public string SeatTypeCode;

    public bool BoardingPassIssueFlag;

    [XmlIgnore]
    public bool BoardingPassIssueFlagSpecified;

    public string SeatStatusCode;

    public string PreviousSeatStatusCode;

    public string Status;

    public bool SeatErrorDuringReaccommodation;

    [XmlIgnore]
    public bool SeatErrorDuringReaccommodationSpecified;

    public bool IsAEAssociated;

    [XmlIgnore]
    public bool IsAEAssociatedSpecified;

    public bool IsPREdit;

    [XmlIgnore]
    public bool IsPREditSpecified;

    public CogFlightPNRB Cog;

    public string CompartmentNumber;

    public string BoardPoint;

    public string OffPoint;

    public System.DateTime DepartureTime;

    [XmlIgnore]
    public bool DepartureTimeSpecified;

    public System.DateTime ArrivalTime;

    [XmlIgnore]
    public bool ArrivalTimeSpecified;

    public string Changed;

    public string NameNumber;

    public FormerFlightPNRB FormerFlight;

    [System.Xml.Serialization.XmlArrayItemAttribute("PADISCode", IsNullable = false)]
    public PADISCodePNRB[] PADISCodes;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string id;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OperationTypePNRB op;

    [XmlIgnore]
    public bool opSpecified;

    public PreReservedSeatPNRB()
    {
    }
}

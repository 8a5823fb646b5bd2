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
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class SeatsHistoryType : SeatRequestPNRB
{

    public string HistoryAction;

    public string SeatNumber;

    public bool SmokingPrefOfferedIndicator;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SmokingPrefOfferedIndicatorSpecified;

    public string SeatTypeCode;

    public bool BoardingPassIssueFlag;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BoardingPassIssueFlagSpecified;

    public string SeatStatusCode;

    [System.Xml.Serialization.XmlArrayItemAttribute("PADISCode", IsNullable = false)]
    public PADISCodePNRB[] PADISCodes;

    public string NameID;

    public SeatsHistoryType()
    {
    }
}

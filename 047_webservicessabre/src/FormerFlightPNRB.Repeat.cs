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
[System.Xml.Serialization.XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", TypeName = "FormerFlight.PNRB")]
[System.Xml.Serialization.XmlRootAttribute("FormerFlight.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
public class FormerFlightPNRB
{

    public string CarrierCode;

    public string FlightNumber;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime FlightDate;

    [XmlIgnore]
    public bool FlightDateSpecified;

    public string BoardPoint;

    public FormerFlightPNRB()
    {
    }
}

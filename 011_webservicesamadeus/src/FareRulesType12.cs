using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;
namespace webservices.amadeus {
using System.Xml.Serialization;
/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FareRulesType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("FareRulesType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
public class FareRulesType12 {

    /// <remarks/>
    public Penalty12 Penalty;

    /// <remarks/>
    public CorporateFare12 CorporateFare;

    /// <remarks/>
    public FareRulesTypeAdvanceStay12 AdvanceStay;

    /// <remarks/>
    public FareRulesTypeTicketing24 Ticketing;

    /// <remarks/>
    public Remarks12 Remarks;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;
}
}

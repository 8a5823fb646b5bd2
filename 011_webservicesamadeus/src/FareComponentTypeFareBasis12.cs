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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
public class FareComponentTypeFareBasis12 {

    /// <remarks/>
    public FareBasisCode12 FareBasisCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("FareRulesRemark", IsNullable=false)]
    public FareRulesRemarksFareRulesRemark12[] FareRulesRemarks;

    /// <remarks/>
    public string FareBasisCityPair;

    /// <remarks/>
    public string RBD;

    /// <remarks/>
    public FareComponentTypeFareBasisCabinType12 CabinType;
}
}

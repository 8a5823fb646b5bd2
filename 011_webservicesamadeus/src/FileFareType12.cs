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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FileFareType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("FileFareType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable=true)]
public class FileFareType12 {

    /// <remarks/>
    public FileFareTypeFareIndicatorCode12 FareIndicatorCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Cat35NetFareInd;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Cat35NetFareIndSpecified;
}
}

using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[System.Xml.Serialization.XmlRootAttribute("GeoSpecCode", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
public class GeoSpecCode2 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public GeoSpecCodeGeoSpecCodeType2 GeoSpecCodeType;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

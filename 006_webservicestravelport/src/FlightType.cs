using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public class FlightType {
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool RequireSingleCarrier;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    [System.ComponentModel.DefaultValueAttribute("-1")]
    public string MaxConnections;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    [System.ComponentModel.DefaultValueAttribute("-1")]
    public string MaxStops;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool NonStopDirects;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonStopDirectsSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool StopDirects;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StopDirectsSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SingleOnlineCon;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SingleOnlineConSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DoubleOnlineCon;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DoubleOnlineConSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool TripleOnlineCon;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TripleOnlineConSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SingleInterlineCon;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SingleInterlineConSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DoubleInterlineCon;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DoubleInterlineConSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool TripleInterlineCon;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TripleInterlineConSpecified;
    
    public FlightType() {
        this.RequireSingleCarrier = false;
        this.MaxConnections = "-1";
        this.MaxStops = "-1";
    }
}

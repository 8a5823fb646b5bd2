namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ItineraryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("ItineraryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
public class ItineraryType8 {
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Flight")]
    public ItineraryTypeFlight8[]? Flight;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string? refs;
}

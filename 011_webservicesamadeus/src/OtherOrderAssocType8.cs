namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherOrderAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("OtherOrderAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
public class OtherOrderAssocType8 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
    public OtherOrderAssocTypeOtherAssociation8[]? OtherAssociation;
}

using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
public class FixedFieldUpdate {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Label;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int DisplayOrder;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DisplayOrderSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Hide;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool SearchOption;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int SearchOptionDisplayOrder;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SearchOptionDisplayOrderSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string MinOccursOverride;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string MaxOccursOverride;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string MaxOccurs;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string MinOccurs;

    public FixedFieldUpdate() {
        this.Hide = false;
        this.SearchOption = false;
    }
}

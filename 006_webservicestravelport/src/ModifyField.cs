using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
public class ModifyField {
    public ModifyFieldFreeformTextRestriction FreeformTextRestriction;

    public ModifyFieldWholeNumberRestriction WholeNumberRestriction;

    public ModifyFieldDecimalRestriction DecimalRestriction;

    public ModifyFieldTextRestriction TextRestriction;

    public ModifyFieldAlphaNumericRestriction AlphaNumericRestriction;

    public ModifyFieldPercentageRestriction PercentageRestriction;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Description;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeCustomFieldDataFormat Type;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Encrypted;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(typeMasked.NotMasked)]
    public typeMasked Masked;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DefaultValue;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Protected;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int DisplayOrder;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DisplayOrderSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Inheritable;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string MinOccurs;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string MaxOccurs;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeAction Action;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Force;

    public ModifyField() {
        this.Encrypted = false;
        this.Masked = typeMasked.NotMasked;
        this.Protected = false;
        this.Inheritable = false;
        this.Force = false;
    }
}

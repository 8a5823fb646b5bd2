using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
public class LoyaltyProgramEnrollment : typeKeyTaggedElement {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeSupplierType SupplierType;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Supplier;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Number;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProgramName;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int PriorityOrder;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriorityOrderSpecified;
}

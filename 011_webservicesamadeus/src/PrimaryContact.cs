using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("PrimaryContact", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=false)]
public class PrimaryContact10
{

    public PrimaryContactName10 Name;

    [System.Xml.Serialization.XmlElementAttribute("Contact")]
    public PrimaryContactContact10[] Contact;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class PrimaryContactName10
{

    public PrimaryContactNameSurname10 Surname;

    [System.Xml.Serialization.XmlElementAttribute("Given")]
    public PrimaryContactNameGiven10[] Given;

    [System.Xml.Serialization.XmlElementAttribute("Middle")]
    public PrimaryContactNameMiddle10[] Middle;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string ObjectMetaReferences;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class PrimaryContactContact10 : KeyObjectBaseType10
{

    [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact10))]
    [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact10))]
    [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod10))]
    [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact10))]
    public object Item;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="KeyObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
public class KeyObjectBaseType10
{

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string refs;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string ObjectKey;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool PricedInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PricedIndSpecified;
}

namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ListOfServiceBundleTypeServiceBundle1
{
    [System.Xml.Serialization.XmlElement(DataType = "positiveInteger")]
    public string ItemCount;
    
    public ListOfServiceBundleTypeServiceBundleAssociations1 Associations;
    
    public ListOfServiceBundleTypeServiceBundleSelection1 Selection;
    
    public ListOfServiceBundleTypeServiceBundleBundleID1 BundleID;
    
    [System.Xml.Serialization.XmlElement("Price")]
    public ServicePriceType1[] Price;
    
    public string BundleName;
    
    [System.Xml.Serialization.XmlAttribute(DataType = "token")]
    public string refs;
    
    [System.Xml.Serialization.XmlAttribute(DataType = "token")]
    public string ListKey;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ListOfServiceBundleTypeServiceBundleAssociations1
{
    [System.Xml.Serialization.XmlElement("ServiceID", typeof(ServiceID1))]
    [System.Xml.Serialization.XmlElement("ServiceReference", typeof(string), DataType="token")]
    public object[] Items;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ListOfServiceBundleTypeServiceBundleSelection1
{
    [System.Xml.Serialization.XmlElement("MaximumQuantity", typeof(string), DataType="positiveInteger")]
    [System.Xml.Serialization.XmlElement("MinimumQuantity", typeof(string), DataType="positiveInteger")]
    [System.Xml.Serialization.XmlChoiceIdentifier("ItemsElementName")]
    public string[] Items;
    
    [System.Xml.Serialization.XmlElement("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnore]
    public ItemsChoiceType16[] ItemsElementName;
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ListOfServiceBundleTypeServiceBundleBundleID1
{
    [System.Xml.Serialization.XmlAttribute(DataType = "token")]
    public string refs;
    
    [System.Xml.Serialization.XmlAttribute(DataType = "token")]
    public string ObjectKey;
    
    [System.Xml.Serialization.XmlText()]
    public string Value;
}

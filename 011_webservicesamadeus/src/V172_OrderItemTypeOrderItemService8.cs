namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
public class V172_OrderItemTypeOrderItemService8 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string? PassengerRef;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string? ServiceRef;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SegmentRef", typeof(string), DataType="token")]
    [System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(V172_OrderItemTypeOrderItemServiceSelectedSeat8))]
    [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(V172_OrderItemTypeOrderItemServiceServiceDefinitionRef8))]
    public object? Item;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
    public string? ServiceID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string? ServiceStatus;
}

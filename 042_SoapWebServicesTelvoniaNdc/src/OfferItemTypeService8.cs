namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
public partial class OfferItemTypeService8
{
    
    private string passengerRefsField;
    
    private string serviceRefField;
    
    private object itemField;

    private string serviceIDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
    public string PassengerRefs
    {
        get
        {
            return this.passengerRefsField;
        }
        set
        {
            this.passengerRefsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
    public string ServiceRef
    {
        get
        {
            return this.serviceRefField;
        }
        set
        {
            this.serviceRefField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FlightRefs", typeof(string), DataType="IDREFS")]
    [System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(OfferItemTypeServiceSelectedSeat8))]
    [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(OfferItemTypeServiceServiceDefinitionRef8))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string ServiceID
    {
        get
        {
            return this.serviceIDField;
        }
        set
        {
            this.serviceIDField = value;
        }
    }
}

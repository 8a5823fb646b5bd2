namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
[System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
public partial class ServiceDefinitionType8
{
    
    private ServiceDefinitionTypeName8 nameField;
    
    private object itemField;
    
    private ItemChoiceType72 itemElementNameField;
    
    private ServiceEncodingType8 encodingField;
    
    private TimeLimits8 timeLimitsField;
    
    private ServiceDefinitionTypeFeeMethod8 feeMethodField;
    
    private ServiceDescriptionType8 descriptionsField;
    
    private ServiceDefinitionTypeSettlement8 settlementField;
    
    private ServiceDefinitionTypeBookingInstructions8 bookingInstructionsField;
    
    private string validatingCarrierField;
    
    private ServiceDefinitionTypeDetail8 detailField;
    
    private string serviceDefinitionIDField;
    
    private string ownerField;
    
    /// <remarks/>
    public ServiceDefinitionTypeName8 Name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRef", typeof(string), DataType="IDREF")]
    [System.Xml.Serialization.XmlElementAttribute("SeatDefinitionRefs", typeof(string), DataType="IDREFS")]
    [System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(ServiceDefinitionTypeServiceBundle8))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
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
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType72 ItemElementName
    {
        get
        {
            return this.itemElementNameField;
        }
        set
        {
            this.itemElementNameField = value;
        }
    }
    
    /// <remarks/>
    public ServiceEncodingType8 Encoding
    {
        get
        {
            return this.encodingField;
        }
        set
        {
            this.encodingField = value;
        }
    }
    
    /// <remarks/>
    public TimeLimits8 TimeLimits
    {
        get
        {
            return this.timeLimitsField;
        }
        set
        {
            this.timeLimitsField = value;
        }
    }
    
    /// <remarks/>
    public ServiceDefinitionTypeFeeMethod8 FeeMethod
    {
        get
        {
            return this.feeMethodField;
        }
        set
        {
            this.feeMethodField = value;
        }
    }
    
    /// <remarks/>
    public ServiceDescriptionType8 Descriptions
    {
        get
        {
            return this.descriptionsField;
        }
        set
        {
            this.descriptionsField = value;
        }
    }
    
    /// <remarks/>
    public ServiceDefinitionTypeSettlement8 Settlement
    {
        get
        {
            return this.settlementField;
        }
        set
        {
            this.settlementField = value;
        }
    }
    
    /// <remarks/>
    public ServiceDefinitionTypeBookingInstructions8 BookingInstructions
    {
        get
        {
            return this.bookingInstructionsField;
        }
        set
        {
            this.bookingInstructionsField = value;
        }
    }
    
    /// <remarks/>
    public string ValidatingCarrier
    {
        get
        {
            return this.validatingCarrierField;
        }
        set
        {
            this.validatingCarrierField = value;
        }
    }
    
    /// <remarks/>
    public ServiceDefinitionTypeDetail8 Detail
    {
        get
        {
            return this.detailField;
        }
        set
        {
            this.detailField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string ServiceDefinitionID
    {
        get
        {
            return this.serviceDefinitionIDField;
        }
        set
        {
            this.serviceDefinitionIDField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Owner
    {
        get
        {
            return this.ownerField;
        }
        set
        {
            this.ownerField = value;
        }
    }
}

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
[System.Xml.Serialization.XmlRootAttribute("OfferItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
public partial class OfferItemType8
{

    private OfferItemTypeTotalPriceDetail16 totalPriceDetailField;

    private OfferItemTypeService8[] serviceField;

    private FareDetailType8[] fareDetailField;

    private string offerItemIDField;

    private bool mandatoryIndField;

    private bool mandatoryIndFieldSpecified;

    private bool modificationProhibitedIndField;

    private bool modificationProhibitedIndFieldSpecified;

    /// <remarks/>
    public OfferItemTypeTotalPriceDetail16 TotalPriceDetail
    {
        get
        {
            return this.totalPriceDetailField;
        }
        set
        {
            this.totalPriceDetailField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Service")]
    public OfferItemTypeService8[] Service
    {
        get
        {
            return this.serviceField;
        }
        set
        {
            this.serviceField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
    public FareDetailType8[] FareDetail
    {
        get
        {
            return this.fareDetailField;
        }
        set
        {
            this.fareDetailField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string OfferItemID
    {
        get
        {
            return this.offerItemIDField;
        }
        set
        {
            this.offerItemIDField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool MandatoryInd
    {
        get
        {
            return this.mandatoryIndField;
        }
        set
        {
            this.mandatoryIndField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MandatoryIndSpecified
    {
        get
        {
            return this.mandatoryIndFieldSpecified;
        }
        set
        {
            this.mandatoryIndFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ModificationProhibitedInd
    {
        get
        {
            return this.modificationProhibitedIndField;
        }
        set
        {
            this.modificationProhibitedIndField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ModificationProhibitedIndSpecified
    {
        get
        {
            return this.modificationProhibitedIndFieldSpecified;
        }
        set
        {
            this.modificationProhibitedIndFieldSpecified = value;
        }
    }
}

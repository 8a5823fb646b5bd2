namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ALaCarteOfferItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
[System.Xml.Serialization.XmlRootAttribute("ALaCarteOfferItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
public partial class ALaCarteOfferItemType8
{

    private ALaCarteOfferItemTypeEligibility8 eligibilityField;

    private ALaCarteOfferItemTypeUnitPriceDetail16 unitPriceDetailField;

    private ALaCarteOfferItemTypeService8 serviceField;

    private string offerItemIDField;

    /// <remarks/>
    public ALaCarteOfferItemTypeEligibility8 Eligibility
    {
        get
        {
            return this.eligibilityField;
        }
        set
        {
            this.eligibilityField = value;
        }
    }

    /// <remarks/>
    public ALaCarteOfferItemTypeUnitPriceDetail16 UnitPriceDetail
    {
        get
        {
            return this.unitPriceDetailField;
        }
        set
        {
            this.unitPriceDetailField = value;
        }
    }

    /// <remarks/>
    public ALaCarteOfferItemTypeService8 Service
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
}

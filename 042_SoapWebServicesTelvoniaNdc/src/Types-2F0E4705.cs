namespace SoapWebServices.Telvonia.Ndc;

[System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxDetailType20))]
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxCoreType", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("TaxCoreType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
public class TaxCoreType19 {
    
    private bool approxIndField;
    
    private bool approxIndFieldSpecified;
    
    private bool collectionIndField;
    
    private bool collectionIndFieldSpecified;
    
    private bool refundAllIndField;
    
    private bool refundAllIndFieldSpecified;
    
    private string refsField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ApproxInd {
        get {
            return this.approxIndField;
        }
        set {
            this.approxIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApproxIndSpecified {
        get {
            return this.approxIndFieldSpecified;
        }
        set {
            this.approxIndFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool CollectionInd {
        get {
            return this.collectionIndField;
        }
        set {
            this.collectionIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CollectionIndSpecified {
        get {
            return this.collectionIndFieldSpecified;
        }
        set {
            this.collectionIndFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool RefundAllInd {
        get {
            return this.refundAllIndField;
        }
        set {
            this.refundAllIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RefundAllIndSpecified {
        get {
            return this.refundAllIndFieldSpecified;
        }
        set {
            this.refundAllIndFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("TaxExemption", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
public class TaxExemption19 : TaxExemptionType19 {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxExemptionType", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("TaxExemptionType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
public class TaxExemptionType19 {
    
    private TaxExemptionTypeTotal19 totalField;
    
    private object[] itemsField;
    
    private ItemsChoiceType158[] itemsElementNameField;
    
    private string refsField;
    
    public TaxExemptionTypeTotal19 Total {
        get {
            return this.totalField;
        }
        set {
            this.totalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Countries", typeof(TaxExemptionTypeCountries19))]
    [System.Xml.Serialization.XmlElementAttribute("Entities", typeof(TaxExemptionTypeEntities19))]
    [System.Xml.Serialization.XmlElementAttribute("Tax", typeof(TaxExemptionTypeTax19))]
    [System.Xml.Serialization.XmlElementAttribute("Territories", typeof(TaxExemptionTypeTerritories19))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType158[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
public class TaxExemptionTypeCountries19 {
    
    private CountryCode19[] countryCodeField;
    
    [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
    public CountryCode19[] CountryCode {
        get {
            return this.countryCodeField;
        }
        set {
            this.countryCodeField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
public class TaxExemptionTypeEntities19 {
    
    private string[] entityField;
    
    [System.Xml.Serialization.XmlElementAttribute("Entity")]
    public string[] Entity {
        get {
            return this.entityField;
        }
        set {
            this.entityField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
public class TaxExemptionTypeTax19 {
    
    private string designatorField;
    
    private CurrencyAmountOptType19 amountField;
    
    private CountryCode19 countryCodeField;
    
    private string natureField;
    
    private CurrencyAmountOptType19 localAmountField;
    
    private string descriptionField;
    
    private string refsField;
    
    private bool approxIndField;
    
    private bool approxIndFieldSpecified;
    
    private bool collectionIndField;
    
    private bool collectionIndFieldSpecified;
    
    private bool refundIndField;
    
    private bool refundIndFieldSpecified;
    
    public string Designator {
        get {
            return this.designatorField;
        }
        set {
            this.designatorField = value;
        }
    }
    
    public CurrencyAmountOptType19 Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
    
    public CountryCode19 CountryCode {
        get {
            return this.countryCodeField;
        }
        set {
            this.countryCodeField = value;
        }
    }
    
    public string Nature {
        get {
            return this.natureField;
        }
        set {
            this.natureField = value;
        }
    }
    
    public CurrencyAmountOptType19 LocalAmount {
        get {
            return this.localAmountField;
        }
        set {
            this.localAmountField = value;
        }
    }
    
    public string Description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ApproxInd {
        get {
            return this.approxIndField;
        }
        set {
            this.approxIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApproxIndSpecified {
        get {
            return this.approxIndFieldSpecified;
        }
        set {
            this.approxIndFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool CollectionInd {
        get {
            return this.collectionIndField;
        }
        set {
            this.collectionIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CollectionIndSpecified {
        get {
            return this.collectionIndFieldSpecified;
        }
        set {
            this.collectionIndFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool RefundInd {
        get {
            return this.refundIndField;
        }
        set {
            this.refundIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RefundIndSpecified {
        get {
            return this.refundIndFieldSpecified;
        }
        set {
            this.refundIndFieldSpecified = value;
        }
    }
}

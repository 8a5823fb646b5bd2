namespace SoapWebServices.Telvonia.Ndc;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("CarryOnBagMetadata", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
public class CarryOnBagMetadata9 : BaggageCarryOnMetadataType19 {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("CheckedBagMetadatas", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
public class CheckedBagMetadatas9 {
    
    private CheckedBagMetadata9[] checkedBagMetadataField;
    
    [System.Xml.Serialization.XmlElementAttribute("CheckedBagMetadata")]
    public CheckedBagMetadata9[] CheckedBagMetadata {
        get {
            return this.checkedBagMetadataField;
        }
        set {
            this.checkedBagMetadataField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("CheckedBagMetadata", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
public class CheckedBagMetadata9 : BaggageCheckedMetadataType19 {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("Fare", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
public class Fare9 : FareType19 {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FareType", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("FareType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
public class FareType19 {
    
    private string fareCodeField;
    
    private FareDetail19 fareDetailField;
    
    private string refsField;
    
    public string FareCode {
        get {
            return this.fareCodeField;
        }
        set {
            this.fareCodeField = value;
        }
    }
    
    public FareDetail19 FareDetail {
        get {
            return this.fareDetailField;
        }
        set {
            this.fareDetailField = value;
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
[System.Xml.Serialization.XmlRootAttribute("FareDetail", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
public class FareDetail19 : FareDetailType19 {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FareDetailType", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("FareDetailType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
public class FareDetailType19 {
    
    private FareDetailTypeFareIndicatorCode19 fareIndicatorCodeField;
    
    private FareDetailTypePassengerRefs19 passengerRefsField;
    
    private FarePriceDetailType19 priceField;
    
    private FareComponentType19[] fareComponentField;
    
    private FlightMileage19 flightMileageField;
    
    private string tourCodeField;
    
    private Remarks19 remarksField;
    
    public FareDetailTypeFareIndicatorCode19 FareIndicatorCode {
        get {
            return this.fareIndicatorCodeField;
        }
        set {
            this.fareIndicatorCodeField = value;
        }
    }
    
    public FareDetailTypePassengerRefs19 PassengerRefs {
        get {
            return this.passengerRefsField;
        }
        set {
            this.passengerRefsField = value;
        }
    }
    
    public FarePriceDetailType19 Price {
        get {
            return this.priceField;
        }
        set {
            this.priceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
    public FareComponentType19[] FareComponent {
        get {
            return this.fareComponentField;
        }
        set {
            this.fareComponentField = value;
        }
    }
    
    public FlightMileage19 FlightMileage {
        get {
            return this.flightMileageField;
        }
        set {
            this.flightMileageField = value;
        }
    }
    
    public string TourCode {
        get {
            return this.tourCodeField;
        }
        set {
            this.tourCodeField = value;
        }
    }
    
    public Remarks19 Remarks {
        get {
            return this.remarksField;
        }
        set {
            this.remarksField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
public class FareDetailTypePassengerRefs19 {
    
    private string valueField;
    
    [System.Xml.Serialization.XmlTextAttribute(DataType="IDREFS")]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePriceDetailType", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("FarePriceDetailType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
public class FarePriceDetailType19 : FarePriceBaseType29 {
    
    private TaxDetailType20 taxesField;
    
    private TaxExemption19 taxExemptionField;
    
    private System.DateTime requestedDateField;
    
    private bool requestedDateFieldSpecified;
    
    private string alignmentField;
    
    public TaxDetailType20 Taxes {
        get {
            return this.taxesField;
        }
        set {
            this.taxesField = value;
        }
    }
    
    public TaxExemption19 TaxExemption {
        get {
            return this.taxExemptionField;
        }
        set {
            this.taxExemptionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime RequestedDate {
        get {
            return this.requestedDateField;
        }
        set {
            this.requestedDateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RequestedDateSpecified {
        get {
            return this.requestedDateFieldSpecified;
        }
        set {
            this.requestedDateFieldSpecified = value;
        }
    }
    
    public string Alignment {
        get {
            return this.alignmentField;
        }
        set {
            this.alignmentField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxDetailType", Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("TaxDetailType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
public class TaxDetailType20 : TaxCoreType19 {
    
    private TaxDetailTypeTotal20 totalField;
    
    private TaxDetailTypeBreakdown20 breakdownField;
    
    public TaxDetailTypeTotal20 Total {
        get {
            return this.totalField;
        }
        set {
            this.totalField = value;
        }
    }
    
    public TaxDetailTypeBreakdown20 Breakdown {
        get {
            return this.breakdownField;
        }
        set {
            this.breakdownField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
public class TaxDetailTypeBreakdown20 {
    
    private TaxDetailTypeBreakdownTax20[] taxField;
    
    private string refsField;
    
    [System.Xml.Serialization.XmlElementAttribute("Tax")]
    public TaxDetailTypeBreakdownTax20[] Tax {
        get {
            return this.taxField;
        }
        set {
            this.taxField = value;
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
public class TaxDetailTypeBreakdownTax20 {
    
    private string qualifierField;
    
    private CurrencyAmountOptType19 amountField;
    
    private string nationField;
    
    private string taxCodeField;
    
    private string taxTypeField;
    
    private TaxDetailTypeBreakdownTaxCollectionPoint20[] collectionPointField;
    
    private CurrencyAmountOptType19 localAmountField;
    
    private string descriptionField;
    
    private TaxDetailTypeBreakdownTaxConversion20 conversionField;
    
    private CurrencyAmountOptType19 filedAmountField;
    
    private string fileTaxTypeField;
    
    private string addlTaxTypeField;
    
    private string addlFiledTaxTypeField;
    
    private string refsField;
    
    private bool approxIndField;
    
    private bool approxIndFieldSpecified;
    
    private bool collectionIndField;
    
    private bool collectionIndFieldSpecified;
    
    private bool refundIndField;
    
    private bool refundIndFieldSpecified;
    
    public string Qualifier {
        get {
            return this.qualifierField;
        }
        set {
            this.qualifierField = value;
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
    
    public string Nation {
        get {
            return this.nationField;
        }
        set {
            this.nationField = value;
        }
    }
    
    public string TaxCode {
        get {
            return this.taxCodeField;
        }
        set {
            this.taxCodeField = value;
        }
    }
    
    public string TaxType {
        get {
            return this.taxTypeField;
        }
        set {
            this.taxTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
    public TaxDetailTypeBreakdownTaxCollectionPoint20[] CollectionPoint {
        get {
            return this.collectionPointField;
        }
        set {
            this.collectionPointField = value;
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
    
    public TaxDetailTypeBreakdownTaxConversion20 Conversion {
        get {
            return this.conversionField;
        }
        set {
            this.conversionField = value;
        }
    }
    
    public CurrencyAmountOptType19 FiledAmount {
        get {
            return this.filedAmountField;
        }
        set {
            this.filedAmountField = value;
        }
    }
    
    public string FileTaxType {
        get {
            return this.fileTaxTypeField;
        }
        set {
            this.fileTaxTypeField = value;
        }
    }
    
    public string AddlTaxType {
        get {
            return this.addlTaxTypeField;
        }
        set {
            this.addlTaxTypeField = value;
        }
    }
    
    public string AddlFiledTaxType {
        get {
            return this.addlFiledTaxTypeField;
        }
        set {
            this.addlFiledTaxTypeField = value;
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

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
public class TaxDetailTypeBreakdownTaxCollectionPoint20 {
    
    private CurrCode20 currCodeField;
    
    private object airportAmountField;
    
    private AirportCode19 airportCodeField;
    
    public CurrCode20 CurrCode {
        get {
            return this.currCodeField;
        }
        set {
            this.currCodeField = value;
        }
    }
    
    public object AirportAmount {
        get {
            return this.airportAmountField;
        }
        set {
            this.airportAmountField = value;
        }
    }
    
    public AirportCode19 AirportCode {
        get {
            return this.airportCodeField;
        }
        set {
            this.airportCodeField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("CurrCode", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
public class CurrCode20 {
    
    private string idField;
    
    private string metadataField;
    
    private string refsField;
    
    private string applicationField;
    
    private int numberOfDecimalsField;
    
    private bool numberOfDecimalsFieldSpecified;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string metadata {
        get {
            return this.metadataField;
        }
        set {
            this.metadataField = value;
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
    public string application {
        get {
            return this.applicationField;
        }
        set {
            this.applicationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int NumberOfDecimals {
        get {
            return this.numberOfDecimalsField;
        }
        set {
            this.numberOfDecimalsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NumberOfDecimalsSpecified {
        get {
            return this.numberOfDecimalsFieldSpecified;
        }
        set {
            this.numberOfDecimalsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
public class TaxDetailTypeBreakdownTaxConversion20 {
    
    private CurrencyAmount19[] currencyAmountField;
    
    private decimal conversionRateField;
    
    [System.Xml.Serialization.XmlElementAttribute("CurrencyAmount")]
    public CurrencyAmount19[] CurrencyAmount {
        get {
            return this.currencyAmountField;
        }
        set {
            this.currencyAmountField = value;
        }
    }
    
    public decimal ConversionRate {
        get {
            return this.conversionRateField;
        }
        set {
            this.conversionRateField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
[System.Xml.Serialization.XmlRootAttribute("CurrencyAmount", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
public class CurrencyAmount19 : CurrencyAmountOptType19 {
}

namespace SoapWebServices.Telvonia.Ndc;

using System.Diagnostics;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("SimpleCurrencyPrice", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
public partial class SimpleCurrencyPrice10 : SimpleCurrencyPriceType10 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("DetailCurrencyPrice", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
public partial class DetailCurrencyPrice10 : DetailCurrencyPriceType10 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DetailCurrencyPriceType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("DetailCurrencyPriceType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
public partial class DetailCurrencyPriceType10 : PriceCoreType10 {
    
    private object itemField;
    
    private DetailCurrencyPriceTypeDetails10 detailsField;
    
    private DetailCurrencyPriceTypeTaxes10 taxesField;
    
    private DetailCurrencyPriceTypeFees10 feesField;
    
    [System.Xml.Serialization.XmlElementAttribute("Equivalent", typeof(object))]
    [System.Xml.Serialization.XmlElementAttribute("Total", typeof(CurrencyAmountOptType10))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    public DetailCurrencyPriceTypeDetails10 Details {
        get {
            return this.detailsField;
        }
        set {
            this.detailsField = value;
        }
    }
    
    public DetailCurrencyPriceTypeTaxes10 Taxes {
        get {
            return this.taxesField;
        }
        set {
            this.taxesField = value;
        }
    }
    
    public DetailCurrencyPriceTypeFees10 Fees {
        get {
            return this.feesField;
        }
        set {
            this.feesField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public partial class DetailCurrencyPriceTypeDetails10 {
    
    private DetailCurrencyPriceTypeDetailsDetail10[] detailField;
    
    private string refsField;
    
    [System.Xml.Serialization.XmlElementAttribute("Detail")]
    public DetailCurrencyPriceTypeDetailsDetail10[] Detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public partial class DetailCurrencyPriceTypeDetailsDetail10 {
    
    private CurrencyAmountOptType10 subTotalField;
    
    private string applicationField;
    
    private string refsField;
    
    private bool refundIndField;
    
    private bool refundIndFieldSpecified;
    
    public CurrencyAmountOptType10 SubTotal {
        get {
            return this.subTotalField;
        }
        set {
            this.subTotalField = value;
        }
    }
    
    public string Application {
        get {
            return this.applicationField;
        }
        set {
            this.applicationField = value;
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public partial class DetailCurrencyPriceTypeTaxes10 : TaxDetailType11 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxDetailType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("TaxDetailType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
public partial class TaxDetailType11 : TaxCoreType10 {
    
    private TaxDetailTypeTotal11 totalField;
    
    private TaxDetailTypeBreakdown11 breakdownField;
    
    public TaxDetailTypeTotal11 Total {
        get {
            return this.totalField;
        }
        set {
            this.totalField = value;
        }
    }
    
    public TaxDetailTypeBreakdown11 Breakdown {
        get {
            return this.breakdownField;
        }
        set {
            this.breakdownField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public partial class TaxDetailTypeTotal11 : CurrencyAmountOptType10 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public partial class TaxDetailTypeBreakdown11 {
    
    private TaxDetailTypeBreakdownTax11[] taxField;
    
    private string refsField;
    
    [System.Xml.Serialization.XmlElementAttribute("Tax")]
    public TaxDetailTypeBreakdownTax11[] Tax {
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public partial class TaxDetailTypeBreakdownTax11 {
    
    private string qualifierField;
    
    private CurrencyAmountOptType10 amountField;
    
    private string nationField;
    
    private string taxCodeField;
    
    private string taxTypeField;
    
    private TaxDetailTypeBreakdownTaxCollectionPoint11[] collectionPointField;
    
    private CurrencyAmountOptType10 localAmountField;
    
    private string descriptionField;
    
    private TaxDetailTypeBreakdownTaxConversion11 conversionField;
    
    private CurrencyAmountOptType10 filedAmountField;
    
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
    
    public CurrencyAmountOptType10 Amount {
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
    public TaxDetailTypeBreakdownTaxCollectionPoint11[] CollectionPoint {
        get {
            return this.collectionPointField;
        }
        set {
            this.collectionPointField = value;
        }
    }
    
    public CurrencyAmountOptType10 LocalAmount {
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
    
    public TaxDetailTypeBreakdownTaxConversion11 Conversion {
        get {
            return this.conversionField;
        }
        set {
            this.conversionField = value;
        }
    }
    
    public CurrencyAmountOptType10 FiledAmount {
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public partial class TaxDetailTypeBreakdownTaxCollectionPoint11 {
    
    private CurrCode11 currCodeField;
    
    private object airportAmountField;
    
    private AirportCode10 airportCodeField;
    
    public CurrCode11 CurrCode {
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
    
    public AirportCode10 AirportCode {
        get {
            return this.airportCodeField;
        }
        set {
            this.airportCodeField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("CurrCode", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
public partial class CurrCode11 {
    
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("AirportCode", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
public partial class AirportCode10 {
    
    private string refsField;
    
    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public partial class TaxDetailTypeBreakdownTaxConversion11 {
    
    private CurrencyAmount10[] currencyAmountField;
    
    private decimal conversionRateField;
    
    [System.Xml.Serialization.XmlElementAttribute("CurrencyAmount")]
    public CurrencyAmount10[] CurrencyAmount {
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("CurrencyAmount", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
public partial class CurrencyAmount10 : CurrencyAmountOptType10 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("TaxCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxDetailType11))]
public partial class TaxCoreType10 {
    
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public partial class DetailCurrencyPriceTypeFees10 : FeeSurchargeType20 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FeeSurchargeType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("FeeSurchargeType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
public partial class FeeSurchargeType20 {
    
    private FeeSurchargeTypeTotal10 totalField;
    
    private FeeSurchargeTypeFee10[] breakdownField;
    
    private string refsField;

    public FeeSurchargeTypeTotal10 Total {
        get {
            return this.totalField;
        }
        set {
            this.totalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
    public FeeSurchargeTypeFee10[] Breakdown {
        get {
            return this.breakdownField;
        }
        set {
            this.breakdownField = value;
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public partial class FeeSurchargeTypeTotal10 : CurrencyAmountOptType10 {
    
    private bool refundIndField;
    
    private bool refundIndFieldSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool refundInd {
        get {
            return this.refundIndField;
        }
        set {
            this.refundIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool refundIndSpecified {
        get {
            return this.refundIndFieldSpecified;
        }
        set {
            this.refundIndFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public partial class FeeSurchargeTypeFee10 {
    
    private CurrencyAmountOptType10 amountField;
    
    private CurrencyAmountOptType10 localAmountField;
    
    private string designatorField;
    
    private string descriptionField;
    
    private string natureField;
    
    private string refsField;
    
    private bool approxIndField;
    
    private bool approxIndFieldSpecified;
    
    private bool refundIndField;
    
    private bool refundIndFieldSpecified;

    public CurrencyAmountOptType10 Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
        }
    }
    
    public CurrencyAmountOptType10 LocalAmount {
        get {
            return this.localAmountField;
        }
        set {
            this.localAmountField = value;
        }
    }
    
    public string Designator {
        get {
            return this.designatorField;
        }
        set {
            this.designatorField = value;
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
    
    public string Nature {
        get {
            return this.natureField;
        }
        set {
            this.natureField = value;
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("PriceCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DetailCurrencyPriceType10))]
public partial class PriceCoreType10 {
    
    private string refsField;
    
    private bool approxIndField;
    
    private bool approxIndFieldSpecified;
    
    private bool refundAllIndField;
    
    private bool refundAllIndFieldSpecified;
    
    private bool taxIncludedIndField;
    
    private bool taxIncludedIndFieldSpecified;
    
    private bool otherChargeIndField;
    
    private bool otherChargeIndFieldSpecified;
    
    private bool autoExchangeIndField;
    
    private bool autoExchangeIndFieldSpecified;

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
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool TaxIncludedInd {
        get {
            return this.taxIncludedIndField;
        }
        set {
            this.taxIncludedIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxIncludedIndSpecified {
        get {
            return this.taxIncludedIndFieldSpecified;
        }
        set {
            this.taxIncludedIndFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool OtherChargeInd {
        get {
            return this.otherChargeIndField;
        }
        set {
            this.otherChargeIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OtherChargeIndSpecified {
        get {
            return this.otherChargeIndFieldSpecified;
        }
        set {
            this.otherChargeIndFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AutoExchangeInd {
        get {
            return this.autoExchangeIndField;
        }
        set {
            this.autoExchangeIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AutoExchangeIndSpecified {
        get {
            return this.autoExchangeIndFieldSpecified;
        }
        set {
            this.autoExchangeIndFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("EncodedCurrencyPrice", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
public partial class EncodedCurrencyPrice10 : EncodedPriceType10 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public partial class BaggageOfferCoreTypeBagDetail10 {
    
    private string validatingCarrierField;
    
    private BagOfferAssocType10 associationsField;
    
    private CheckedBags10 checkedBagsField;
    
    private CarryOnBags10 carryOnBagsField;
    
    private BagDisclosureType10 disclosureField;
    
    private BaggageOfferCoreTypeBagDetailPrice10 priceField;

    public string ValidatingCarrier {
        get {
            return this.validatingCarrierField;
        }
        set {
            this.validatingCarrierField = value;
        }
    }
    
    public BagOfferAssocType10 Associations {
        get {
            return this.associationsField;
        }
        set {
            this.associationsField = value;
        }
    }
    
    public CheckedBags10 CheckedBags {
        get {
            return this.checkedBagsField;
        }
        set {
            this.checkedBagsField = value;
        }
    }
    
    public CarryOnBags10 CarryOnBags {
        get {
            return this.carryOnBagsField;
        }
        set {
            this.carryOnBagsField = value;
        }
    }
    
    public BagDisclosureType10 Disclosure {
        get {
            return this.disclosureField;
        }
        set {
            this.disclosureField = value;
        }
    }
    
    public BaggageOfferCoreTypeBagDetailPrice10 Price {
        get {
            return this.priceField;
        }
        set {
            this.priceField = value;
        }
    }
}

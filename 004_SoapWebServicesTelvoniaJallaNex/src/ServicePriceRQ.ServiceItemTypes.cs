namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = false)]
public class TicketByDate : DateTimeType {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = false)]
public class ServiceDate : DateTimeType {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServiceItemNoPriceRefTypeBookingInstructions {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
    public string[] SSRCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
    public string[] ZENBEVIAText;

    /// <remarks/>
    public string Method;

    /// <remarks/>
    public ServiceItemNoPriceRefTypeBookingInstructionsUpgradeMethod UpgradeMethod;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text;

    /// <remarks/>
    public EquipmentDetailType Equipment;

    /// <remarks/>
    public UserInputResponseType UserInput;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServiceItemNoPriceRefTypeBookingInstructionsUpgradeMethod {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NewClass;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = false)]
public class Penalties : ServicePenaltyType {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = true)]
public class ServicePenaltyType {

    /// <remarks/>
    public ServicePenaltyTypeFeeApplies FeeApplies;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Change")]
    public ServicePenaltyTypeChange[] Change;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Cancel")]
    public ServicePenaltyTypeCancel[] Cancel;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Refundable;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Reusable;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServicePenaltyTypeFeeApplies {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("N")]
    public string ChangeItinerary;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("N")]
    public string Cancellation;

    /// <remarks/>
    public ServicePenaltyTypeFeeApplies() {
        this.ChangeItinerary = "N";
        this.Cancellation = "N";
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServicePenaltyTypeChange {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Amount")]
    public ServicePenaltyTypeChangeAmount[] Amount;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text;

    /// <remarks/>
    public TaxesType Taxes;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Application;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Total;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType = "integer")]
    public string Amount1;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServicePenaltyTypeChangeAmount {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AmountCategoryType Unit;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServicePenaltyTypeChangeAmountMinMax MinMax;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MinMaxSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
    public string Value;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = true)]
public class TaxesType {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Tax")]
    public TaxType8[] Tax;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Amount;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TaxType", Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = true)]
public class TaxType8 {

    /// <remarks/>
    public string Designator;

    /// <remarks/>
    public string Nature;

    /// <remarks/>
    public string Description;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Amount;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("Y")]
    public string Refundable;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("Y")]
    public string MustCollect;

    /// <remarks/>
    public TaxType8() {
        this.Refundable = "Y";
        this.MustCollect = "Y";
    }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServicePenaltyTypeCancel {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Amount")]
    public ServicePenaltyTypeCancelAmount[] Amount;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text;

    /// <remarks/>
    public TaxesType Taxes;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServicePenaltyTypeCancelApplication Application;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApplicationSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Total;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType = "integer")]
    public string Amount1;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServicePenaltyTypeCancelAmount {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AmountCategoryType Unit;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServicePenaltyTypeCancelAmountMinMax MinMax;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MinMaxSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
    public string Value;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = false)]
public class Commission : CommissionType {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = true)]
public class CommissionType {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AmountCategoryType Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string NumberOfDecimals;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = false)]
public class Combinality : ServiceCombineType {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = true)]
public class ServiceCombineType {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ServiceItem")]
    public ServiceCombineTypeServiceItem[] ServiceItem;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServiceCombineTypeServiceItem {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OfferID", typeof(OfferID))]
    [System.Xml.Serialization.XmlElementAttribute("ServiceID", typeof(ServiceID))]
    public OfferIDType Item;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CombineInd;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ReasonCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ServiceType;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ServiceCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SubCode;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = false)]
public class IncentiveData : ServiceIncentiveDataType {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = true)]
public class ServiceIncentiveDataType {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Offer")]
    public ServiceIncentiveDataTypeOffer[] Offer;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServiceIncentiveDataTypeOffer {

    /// <remarks/>
    public ServiceIncentiveDataTypeOfferOfferCodeID OfferCodeID;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string AvailableUnits;

    /// <remarks/>
    public DateTimeType ExpirationDate;

    /// <remarks/>
    public ServiceIncentiveDataTypeOfferDiscountLevel DiscountLevel;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServiceIncentiveDataTypeOfferOfferCodeID {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OfferSubCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServiceIncentiveDataTypeOfferDiscountLevel {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AmountCategoryType Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = false)]
public class Attributes : AttributesType {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = true)]
public class AttributesType {

    /// <remarks/>
    public AttributesTypeGroup Group;

    /// <remarks/>
    public AttributesTypeSubGroup SubGroup;

    /// <remarks/>
    public AttributesTypeDesc1 Desc1;

    /// <remarks/>
    public AttributesTypeDesc2 Desc2;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = true)]
public class ServiceItemNoPriceType {

    /// <remarks/>
    public ServiceID ServiceID;

    /// <remarks/>
    public ForInfo ForInfo;

    /// <remarks/>
    public string Description;

    /// <remarks/>
    public DescriptionVariable DescriptionVariable;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
    public string[] DescriptionDetails;

    /// <remarks/>
    public BundleContent BundleContent;

    /// <remarks/>
    public string Amount;

    /// <remarks/>
    public string RedemptionAmount;

    /// <remarks/>
    public string ServiceLocation;

    /// <remarks/>
    public TicketByDate TicketByDate;

    /// <remarks/>
    public BookByDate BookByDate;

    /// <remarks/>
    public ServiceDate ServiceDate;

    /// <remarks/>
    public string ValidatingCarrier;

    /// <remarks/>
    public string InstantPurchase;

    /// <remarks/>
    public string Disclosure;

    /// <remarks/>
    public ServiceItemNoPriceTypeBookingInstructions BookingInstructions;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
    public ServiceItemNoPriceTypeEndorsement[] Endorsement;

    /// <remarks/>
    public Penalties Penalties;

    /// <remarks/>
    public Commission Commission;

    /// <remarks/>
    public Combinality Combinality;

    /// <remarks/>
    public IncentiveData IncentiveData;

    /// <remarks/>
    public Diagnostics Diagnostics;

    /// <remarks/>
    public Attributes Attributes;

    /// <remarks/>
    public MediaReference MediaReference;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string Source;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ReasonCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ServiceType;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ServiceCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string SubCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string Method;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string TypeValue;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string Airline;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string FareBrand;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ApplyToAll;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CanDeselect;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string Bundle;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CanUnbundle;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public System.DateTime NotValidBefore;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidBeforeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public System.DateTime NotValidAfter;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidAfterSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string Icon;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public SrvcDisplayPriorityType DisplayPriority;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DisplayPrioritySpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "positiveInteger")]
    public string MaxQuantity;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string DealID;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string FQTVCarrier;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string FQTVStatus;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string FQTVNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string ProviderIDRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string Status;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServiceItemNoPriceTypeBookingInstructions {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
    public string[] SSRCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
    public string[] ZENBEVIAText;

    /// <remarks/>
    public string Method;

    /// <remarks/>
    public ServiceItemNoPriceTypeBookingInstructionsUpgradeMethod UpgradeMethod;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text;

    /// <remarks/>
    public EquipmentDetailType Equipment;

    /// <remarks/>
    public UserInputResponseType UserInput;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServiceItemNoPriceTypeBookingInstructionsUpgradeMethod {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NewClass;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
public class ServiceItemNoPriceTypeEndorsement {

    /// <remarks/>
    public string Text;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceItemNoPriceTypeEndorsementType Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified;
}

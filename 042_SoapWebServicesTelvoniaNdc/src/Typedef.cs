using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;
#nullable disable


/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("AugPointType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
public class AugPointType10 {
    
    private System.Xml.XmlElement anyField;
    
    private object[] itemsField;
    
    private ItemsChoiceType84[] itemsElementNameField;
    
    private string keyField;
    
    private string ownerField;
    
    private string seqField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement Any {
        get {
            return this.anyField;
        }
        set {
            this.anyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("Amex", typeof(Amex), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("BaggageAllowance", typeof(BaggageAllowance), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("CCApprovalCode", typeof(CCApprovalCode), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(ClassOfService), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("Combinability", typeof(Combinability), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("CompanyIndex", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("CurrencyCode", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("CustomParams", typeof(CustomParams), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("Diagnostics", typeof(Diagnostics), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("DiscountDesignator", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("DisplayFareComponentPenalty", typeof(object), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("DisplayFareComponentPrice", typeof(object), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("FareCodePriceIndicator", typeof(FareCodePriceIndicator), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("FareRefKey", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("FeeGroup", typeof(FeeGroup), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("FullCalendarOffer", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("IATA_EasyPay", typeof(IATA_EasyPay), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("IndividualIDs", typeof(IndividualIDs), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("LoyaltyAccrual", typeof(LoyaltyAccrual), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("MediaChannel", typeof(MediaChannel), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("NumberOfSegments", typeof(string), Namespace="http://ndc.eltatra.com/aug", DataType="integer")]
    [System.Xml.Serialization.XmlElementAttribute("OnTimePerformance", typeof(OnTimePerformance), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("OrderCommission", typeof(OrderCommission), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("OriginalPriceCalendar", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("OtherServiceInformation", typeof(OtherServiceInformation), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("PaymentPlanInfo", typeof(PaymentPlanInfo), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("RUC", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("Redemption", typeof(Redemption), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("ReferenceKey", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("ReshopDifferential", typeof(ReshopDifferential), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("SellerFollowUpAction", typeof(SellerFollowUpAction), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("SpecialServiceRequest", typeof(SpecialServiceRequest), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("TIVA", typeof(TIVA), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("TicketingDateTime", typeof(TicketingDateTime), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("TrackID", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("UATPReportingData", typeof(UATPReportingData), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("UserInput", typeof(UserInput), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("VoucherPin", typeof(VoucherPin), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("Vouchers", typeof(Vouchers), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlElementAttribute("WaiverCode", typeof(WaiverCode), Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType84[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string Key {
        get {
            return this.keyField;
        }
        set {
            this.keyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Owner {
        get {
            return this.ownerField;
        }
        set {
            this.ownerField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Seq {
        get {
            return this.seqField;
        }
        set {
            this.seqField = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointListType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("AugPointListType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
public class AugPointListType10 : ListBaseType10 {
    
    private AugPointListTypeList10[] listField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("List")]
    public AugPointListTypeList10[] List {
        get {
            return this.listField;
        }
        set {
            this.listField = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class AugPointListTypeList10 {
    
    private AugPointListTypeListAugPointAssoc10[] augPointAssocField;
    
    private NamedAssocTypeNamedAssoc10[] namedAssocsField;
    
    private string listKeyField;
    
    private string listNameField;
    
    private string ownerField;
    
    private string seqField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AugPointAssoc")]
    public AugPointListTypeListAugPointAssoc10[] AugPointAssoc {
        get {
            return this.augPointAssocField;
        }
        set {
            this.augPointAssocField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("NamedAssoc", IsNullable=false)]
    public NamedAssocTypeNamedAssoc10[] NamedAssocs {
        get {
            return this.namedAssocsField;
        }
        set {
            this.namedAssocsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string ListKey {
        get {
            return this.listKeyField;
        }
        set {
            this.listKeyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ListName {
        get {
            return this.listNameField;
        }
        set {
            this.listNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Owner {
        get {
            return this.ownerField;
        }
        set {
            this.ownerField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Seq {
        get {
            return this.seqField;
        }
        set {
            this.seqField = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class AugPointListTypeListAugPointAssoc10 {
    
    private string keyRefField;
    
    private string ownerField;
    
    private string seqField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string KeyRef {
        get {
            return this.keyRefField;
        }
        set {
            this.keyRefField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Owner {
        get {
            return this.ownerField;
        }
        set {
            this.ownerField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Seq {
        get {
            return this.seqField;
        }
        set {
            this.seqField = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class NamedAssocTypeNamedAssoc10 {
    
    private NamedAssocTypeNamedAssocGroup10[] groupField;
    
    private NamedAssocTypeNamedAssocList10[] listField;
    
    private NamedAssocTypeNamedAssocUniqueKeyID10[] uniqueKeyIDField;
    
    private string targetField;
    
    private string keyRefField;
    
    private string fromField;
    
    private string seqField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Group")]
    public NamedAssocTypeNamedAssocGroup10[] Group {
        get {
            return this.groupField;
        }
        set {
            this.groupField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("List")]
    public NamedAssocTypeNamedAssocList10[] List {
        get {
            return this.listField;
        }
        set {
            this.listField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("UniqueKeyID")]
    public NamedAssocTypeNamedAssocUniqueKeyID10[] UniqueKeyID {
        get {
            return this.uniqueKeyIDField;
        }
        set {
            this.uniqueKeyIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Target {
        get {
            return this.targetField;
        }
        set {
            this.targetField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string KeyRef {
        get {
            return this.keyRefField;
        }
        set {
            this.keyRefField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string From {
        get {
            return this.fromField;
        }
        set {
            this.fromField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Seq {
        get {
            return this.seqField;
        }
        set {
            this.seqField = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class NamedAssocTypeNamedAssocGroup10 {
    
    private string groupKeyRefField;
    
    private string tokenRefField;
    
    private string seqField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string GroupKeyRef {
        get {
            return this.groupKeyRefField;
        }
        set {
            this.groupKeyRefField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TokenRef {
        get {
            return this.tokenRefField;
        }
        set {
            this.tokenRefField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Seq {
        get {
            return this.seqField;
        }
        set {
            this.seqField = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class NamedAssocTypeNamedAssocList10 {
    
    private string listKeyRefField;
    
    private string tokenRefField;
    
    private string seqField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string ListKeyRef {
        get {
            return this.listKeyRefField;
        }
        set {
            this.listKeyRefField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TokenRef {
        get {
            return this.tokenRefField;
        }
        set {
            this.tokenRefField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Seq {
        get {
            return this.seqField;
        }
        set {
            this.seqField = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class NamedAssocTypeNamedAssocUniqueKeyID10 {
    
    private string uniqueID_RefField;
    
    private string seqField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UniqueID_Ref {
        get {
            return this.uniqueID_RefField;
        }
        set {
            this.uniqueID_RefField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Seq {
        get {
            return this.seqField;
        }
        set {
            this.seqField = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AugPointListType10))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListBaseType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("ListBaseType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
public class ListBaseType10 {
    
    private string listTokenField;
    
    private string ownerField;
    
    private string seqField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ListToken {
        get {
            return this.listTokenField;
        }
        set {
            this.listTokenField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Owner {
        get {
            return this.ownerField;
        }
        set {
            this.ownerField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Seq {
        get {
            return this.seqField;
        }
        set {
            this.seqField = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class RuleTypeName10 {
    
    private string valueField;
    
    /// <remarks/>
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

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class RuleTypeEffectivePeriod10 {
    
    private YearPeriod10 yearPeriodField;
    
    private YearMonthPeriod10 yearMonthPeriodField;
    
    private TimePeriod10 timePeriodField;
    
    private QuarterPeriod10 quarterPeriodField;
    
    private MonthPeriod10 monthPeriodField;
    
    private DayPeriod10 dayPeriodField;
    
    private DateTimePeriod10 dateTimePeriodField;
    
    private DatePeriod10 datePeriodField;
    
    /// <remarks/>
    public YearPeriod10 YearPeriod {
        get {
            return this.yearPeriodField;
        }
        set {
            this.yearPeriodField = value;
        }
    }
    
    /// <remarks/>
    public YearMonthPeriod10 YearMonthPeriod {
        get {
            return this.yearMonthPeriodField;
        }
        set {
            this.yearMonthPeriodField = value;
        }
    }
    
    /// <remarks/>
    public TimePeriod10 TimePeriod {
        get {
            return this.timePeriodField;
        }
        set {
            this.timePeriodField = value;
        }
    }
    
    /// <remarks/>
    public QuarterPeriod10 QuarterPeriod {
        get {
            return this.quarterPeriodField;
        }
        set {
            this.quarterPeriodField = value;
        }
    }
    
    /// <remarks/>
    public MonthPeriod10 MonthPeriod {
        get {
            return this.monthPeriodField;
        }
        set {
            this.monthPeriodField = value;
        }
    }
    
    /// <remarks/>
    public DayPeriod10 DayPeriod {
        get {
            return this.dayPeriodField;
        }
        set {
            this.dayPeriodField = value;
        }
    }
    
    /// <remarks/>
    public DateTimePeriod10 DateTimePeriod {
        get {
            return this.dateTimePeriodField;
        }
        set {
            this.dateTimePeriodField = value;
        }
    }
    
    /// <remarks/>
    public DatePeriod10 DatePeriod {
        get {
            return this.datePeriodField;
        }
        set {
            this.datePeriodField = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class TaxExemptionNoticeTypeResults10 {
    
    private TaxExemptionNoticeTypeResultsTaxExemption10[] taxExemptionField;
    
    private bool exemptionAppliedIndField;
    
    private bool exemptionAppliedIndFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TaxExemption")]
    public TaxExemptionNoticeTypeResultsTaxExemption10[] TaxExemption {
        get {
            return this.taxExemptionField;
        }
        set {
            this.taxExemptionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ExemptionAppliedInd {
        get {
            return this.exemptionAppliedIndField;
        }
        set {
            this.exemptionAppliedIndField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExemptionAppliedIndSpecified {
        get {
            return this.exemptionAppliedIndFieldSpecified;
        }
        set {
            this.exemptionAppliedIndFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class TaxExemptionNoticeTypeResultsTaxExemption10 {
    
    private TaxExemptionNoticeTypeResultsTaxExemptionRuleID10 ruleIDField;
    
    private Associations10 associationsField;
    
    /// <remarks/>
    public TaxExemptionNoticeTypeResultsTaxExemptionRuleID10 RuleID {
        get {
            return this.ruleIDField;
        }
        set {
            this.ruleIDField = value;
        }
    }
    
    /// <remarks/>
    public Associations10 Associations {
        get {
            return this.associationsField;
        }
        set {
            this.associationsField = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class TaxExemptionNoticeTypeResultsTaxExemptionRuleID10 {
    
    private string contextField;
    
    private string nameField;
    
    private string valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Context {
        get {
            return this.contextField;
        }
        set {
            this.contextField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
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

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceFilterNoticeType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("ServiceFilterNoticeType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
public class ServiceFilterNoticeType10 : TrxProcessObjectBaseType10 {
    
    private object itemField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Query", typeof(ServiceFilterNoticeTypeQuery10))]
    [System.Xml.Serialization.XmlElementAttribute("Results", typeof(ServiceFilterNoticeTypeResults20))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class ServiceFilterNoticeTypeQuery10 {
    
    private ServiceFilterType10[] serviceFilterField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ServiceFilter")]
    public ServiceFilterType10[] ServiceFilter {
        get {
            return this.serviceFilterField;
        }
        set {
            this.serviceFilterField = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceFilterType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("ServiceFilterType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
public class ServiceFilterType10 {
    
    private ServiceFilterTypeGroupCode10 groupCodeField;
    
    private ServiceFilterTypeSubGroupCode10[] subGroupCodeField;
    
    private string refsField;
    
    /// <remarks/>
    public ServiceFilterTypeGroupCode10 GroupCode {
        get {
            return this.groupCodeField;
        }
        set {
            this.groupCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SubGroupCode")]
    public ServiceFilterTypeSubGroupCode10[] SubGroupCode {
        get {
            return this.subGroupCodeField;
        }
        set {
            this.subGroupCodeField = value;
        }
    }
    
    /// <remarks/>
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

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class ServiceFilterTypeGroupCode10 {
    
    private string valueField;
    
    /// <remarks/>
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

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class ServiceFilterTypeSubGroupCode10 {
    
    private string valueField;
    
    /// <remarks/>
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

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class ServiceFilterNoticeTypeResults20 {
    
    private ServiceFilterNoticeTypeResultsAppliedFilter10[] appliedFiltersField;
    
    private bool srvcFilterAppliedIndField;
    
    private bool srvcFilterAppliedIndFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("AppliedFilter", IsNullable=false)]
    public ServiceFilterNoticeTypeResultsAppliedFilter10[] AppliedFilters {
        get {
            return this.appliedFiltersField;
        }
        set {
            this.appliedFiltersField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SrvcFilterAppliedInd {
        get {
            return this.srvcFilterAppliedIndField;
        }
        set {
            this.srvcFilterAppliedIndField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SrvcFilterAppliedIndSpecified {
        get {
            return this.srvcFilterAppliedIndFieldSpecified;
        }
        set {
            this.srvcFilterAppliedIndFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
public class ServiceFilterNoticeTypeResultsAppliedFilter10 : ServiceFilterType10 {
    
    private ServiceFilterNoticeTypeResultsAppliedFilterAssociations10 associationsField;
    
    /// <remarks/>
    public ServiceFilterNoticeTypeResultsAppliedFilterAssociations10 Associations {
        get {
            return this.associationsField;
        }
        set {
            this.associationsField = value;
        }
    }
}

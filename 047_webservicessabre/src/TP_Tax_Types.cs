namespace webservices.sabre {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Header.ProblemInformation", Namespace = "http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Header.ProblemInformation", Namespace = "http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable = true)]
    public partial class HeaderProblemInformation {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public webservices.sabre.HeaderErrorType type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public webservices.sabre.HeaderCompletionCodes status;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timeStamp;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeStampSpecified;

        /// <remarks/>
        public webservices.sabre.HeaderIdentifierSystem Source;

        /// <remarks/>
        public webservices.sabre.HeaderIdentifierSystem System;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SystemSpecificResults")]
        public webservices.sabre.HeaderSystemSpecificResults[] SystemSpecificResults;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Header.SystemSpecificResults", Namespace = "http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Header.SystemSpecificResults", Namespace = "http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable = true)]
    public partial class HeaderSystemSpecificResults {

        /// <remarks/>
        public webservices.sabre.HeaderErrorMessage ErrorMessage;

        /// <remarks/>
        public string ShortText;

        /// <remarks/>
        public string Element;

        /// <remarks/>
        public string RecordID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Header.ErrorMessage", Namespace = "http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Header.ErrorMessage", Namespace = "http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable = true)]
    public partial class HeaderErrorMessage {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string code;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Diagnostic", Namespace = "http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Diagnostic", Namespace = "http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable = true)]
    public partial class Diagnostic3 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        /// <remarks/>
        public string DataText;

        /// <remarks/>
        public webservices.sabre.DiagnosticDataXML3 DataXML;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    public partial class DiagnosticDataXML3 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class PriceExchangeRQ : webservices.sabre.BaseRequest {

        /// <remarks/>
        public webservices.sabre.ExchangeComparison ComparisonTransactionInfo;

        /// <remarks/>
        public webservices.sabre.ExchangeConfirmation ConfirmationTransactionInfo;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class ExchangeComparison {

        /// <remarks/>
        public webservices.sabre.RequestDocumentExchange TicketingDocument;

        /// <remarks/>
        public webservices.sabre.ExchangeComparisonReservation Reservation;

        /// <remarks/>
        public webservices.sabre.ExchangeComparisonOptions Options;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RequestDocument.Exchange", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("RequestDocument.Exchange", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class RequestDocumentExchange {

        /// <remarks/>
        public webservices.sabre.DocumentNumberType Number;

        /// <remarks/>
        public string PQ_Number;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ExchangeComparison.Reservation", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangeComparison.Reservation", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class ExchangeComparisonReservation {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentSelect")]
        public webservices.sabre.SegmentSelect[] SegmentSelect;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class SegmentSelect {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Segment", typeof(webservices.sabre.SegmentSelectSingle))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentRange", typeof(webservices.sabre.SegmentSelectRange))]
        public object Item;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class SegmentSelectSingle {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int number;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class SegmentSelectRange {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int startNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int endNumber;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ExchangeComparison.Options", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangeComparison.Options", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class ExchangeComparisonOptions {

        /// <remarks/>
        public webservices.sabre.ExchangeComparisonPricing Pricing;

        /// <remarks/>
        public webservices.sabre.ExchangeComparisonFulfillment Fulfillment;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ExchangeComparison.Pricing", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangeComparison.Pricing", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class ExchangeComparisonPricing {

        /// <remarks/>
        public webservices.sabre.PricingBasic Basic;

        /// <remarks/>
        public webservices.sabre.PricingSpecial Special;

        /// <remarks/>
        public webservices.sabre.PricingFareRestrictions FareRestrictions;

        /// <remarks/>
        public webservices.sabre.PricingMisc Miscellaneous;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Pricing.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Pricing.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class PricingBasic {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validatingCarrier;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool rebook;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rebookSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string alternateCurrencyCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool autoRedirect;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autoRedirectSpecified;

        /// <remarks/>
        public webservices.sabre.PricingBasicPassengerTypeCode PassengerTypeCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Segment")]
        public webservices.sabre.PricingBasicSegment[] Segment;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Pricing.Basic.PassengerTypeCode", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Pricing.Basic.PassengerTypeCode", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class PricingBasicPassengerTypeCode {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool force;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forceSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Pricing.Basic.Segment", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Pricing.Basic.Segment", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class PricingBasicSegment {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int number;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string brandId;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ticketDesignator;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string specificFareBasis;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Pricing.Special", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Pricing.Special", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class PricingSpecial {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool privateFare;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool privateFareSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool publicFare;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool publicFareSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string brandId;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool fareFocusExclude;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fareFocusExcludeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool roundTheWorld;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool roundTheWorldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string specificFareBasis;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string excludeBookingCode;

        /// <remarks/>
        public webservices.sabre.AccountCode1 AccountCode;

        /// <remarks/>
        public webservices.sabre.CorporateId CorporateId;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RetailerRule")]
        public webservices.sabre.RetailerRule[] RetailerRule;

        /// <remarks/>
        public webservices.sabre.SpecifyMaxPenalty SpecifyMaxPenalty;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AccountCode", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("AccountCode", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class AccountCode1 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool force;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forceSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("code")]
        public string[] code;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class CorporateId {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool force;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forceSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("code")]
        public string[] code;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class RetailerRule {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool force;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forceSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class SpecifyMaxPenalty {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string maximumPenalty;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string penaltyChangeable;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string penaltyRefundable;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Pricing.FareRestrictions", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Pricing.FareRestrictions", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class PricingFareRestrictions {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool noAdvancePurchase;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noAdvancePurchaseSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool noFareRestrictions;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noFareRestrictionsSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool noMinMaxStay;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noMinMaxStaySpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool noPenalty;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noPenaltySpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Pricing.Misc", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Pricing.Misc", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class PricingMisc {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ticketDesignator;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public webservices.sabre.PricingMiscSpanishLargeFamilyDiscountLevel spanishLargeFamilyDiscountLevel;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spanishLargeFamilyDiscountLevelSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exemptPaperSurcharge;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptPaperSurchargeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exemptAllTaxes;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptAllTaxesSpecified;

        /// <remarks/>
        public webservices.sabre.PricingMiscGovernmentStatus GovernmentStatus;

        /// <remarks/>
        public webservices.sabre.PricingMiscPlusUp PlusUp;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExemptTaxCode")]
        public string[] ExemptTaxCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxOverride")]
        public webservices.sabre.TaxAmount2[] TaxOverride;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Pricing.Misc.GovernmentStatus", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Pricing.Misc.GovernmentStatus", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class PricingMiscGovernmentStatus {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string residency;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string employment;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nationality;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Pricing.Misc.PlusUp", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Pricing.Misc.PlusUp", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class PricingMiscPlusUp : webservices.sabre.Amount7 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ticketDesignator;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.sabre.PricingMiscPlusUp))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Amount", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Amount", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class Amount7 {

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(webservices.sabre.TaxAmountWithIndicators))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TaxAmount", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxAmount", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class TaxAmount2 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class TaxAmountWithIndicators : webservices.sabre.TaxAmount2 {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exempt;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool paid;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paidSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ExchangeComparison.Fulfillment", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangeComparison.Fulfillment", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class ExchangeComparisonFulfillment {

        /// <remarks/>
        public webservices.sabre.FulfillmentDocument Document;

        /// <remarks/>
        public webservices.sabre.FulfillmentOverrides Overrides;

        /// <remarks/>
        public webservices.sabre.FulfillmentTicketDetails TicketDetails;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Fulfillment.Document", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Fulfillment.Document", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class FulfillmentDocument {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public webservices.sabre.FulfillmentDocumentMediaType mediaType;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mediaTypeSpecified;

        /// <remarks/>
        public webservices.sabre.FulfillmentDocumentFeeCollectionMethod ChangeFeeCollectionMethod;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Fulfillment.Document.FeeCollectionMethod", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Fulfillment.Document.FeeCollectionMethod", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class FulfillmentDocumentFeeCollectionMethod {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool inTotal;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inTotalSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool onEMD;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool onEMDSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool asFee;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool asFeeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string asTaxCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Fulfillment.Overrides", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Fulfillment.Overrides", Namespace = "http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable = true)]
    public partial class FulfillmentOverrides {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExcludeFeeOnPenaltyTax;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcludeFeeOnPenaltyTaxSpecified;

        /// <remarks/>
        public webservices.sabre.Amount7 ChangeFee;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxOnFee")]
        public webservices.sabre.OptionalTaxAmount[] TaxOnFee;
    }
}

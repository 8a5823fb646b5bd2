namespace webservices.travelport {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("PaymentAdvice", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class PaymentAdvice2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime IssueDate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IssueCity;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalFOP;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("Requisition", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class Requisition2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequisitionCategory2 Category;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategorySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequisitionType2 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("UnitedNations", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class UnitedNations2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeFormOfPaymentPNRReference", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public class typeFormOfPaymentPNRReference2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ProviderReservationLevel;

        public typeFormOfPaymentPNRReference2() {
            this.ProviderReservationLevel = true;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeGeneralReference", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public class typeGeneralReference2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseSearchReq", Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("BaseSearchReq", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=true)]
    public class BaseSearchReq2 : BaseReq2 {

        [System.Xml.Serialization.XmlElementAttribute("NextResultReference")]
        public NextResultReference2[] NextResultReference;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/terminal_v33_0")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.travelport.com/schema/terminal_v33_0", IsNullable = false)]
    public class CreateTerminalSessionRsp : BaseRsp2 {

        [System.Xml.Serialization.XmlElement(Namespace = "http://www.travelport.com/schema/common_v33_0")]
        public HostToken2 HostToken;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("HostToken", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class HostToken2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Host;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSearchRsp2))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseRsp", Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("BaseRsp", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=true)]
    public class BaseRsp2 {

        [System.Xml.Serialization.XmlElementAttribute("ResponseMessage")]
        public ResponseMessage2[] ResponseMessage;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TraceId;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionId;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ResponseTime;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommandHistory;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("ResponseMessage", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class ResponseMessage2 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ResponseMessageType2 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseSearchRsp", Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("BaseSearchRsp", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=true)]
    public class BaseSearchRsp2 : BaseRsp2 {

        [System.Xml.Serialization.XmlElementAttribute("NextResultReference")]
        public NextResultReference2[] NextResultReference;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/terminal_v33_0")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.travelport.com/schema/terminal_v33_0", IsNullable = false)]
    public class EndTerminalSessionReq : BaseReq2 {

        [System.Xml.Serialization.XmlElement(Namespace = "http://www.travelport.com/schema/common_v33_0")]
        public HostToken2 HostToken;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/terminal_v33_0")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.travelport.com/schema/terminal_v33_0", IsNullable = false)]
    public class EndTerminalSessionRsp : BaseRsp2 {
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/terminal_v33_0")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.travelport.com/schema/terminal_v33_0", IsNullable = false)]
    public class TerminalReq : BaseReq2 {

        [System.Xml.Serialization.XmlElement(Namespace = "http://www.travelport.com/schema/common_v33_0")]
        public HostToken2 HostToken;

        public string TerminalCommand;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/terminal_v33_0")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.travelport.com/schema/terminal_v33_0", IsNullable = false)]
    public class TerminalRsp : BaseRsp2 {

        public TerminalCommandResponse TerminalCommandResponse;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/terminal_v33_0")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.travelport.com/schema/terminal_v33_0", IsNullable = false)]
    public class TerminalCommandResponse : typeTextBlock {
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.travelport.com/schema/terminal_v33_0")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.travelport.com/schema/terminal_v33_0", IsNullable=true)]
    public class typeTextBlock {

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("Airport", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class Airport2 : Location2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Location", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public class Location2 {
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("VendorLocation", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class VendorLocation2 : typeVendorLocation2 {
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeVendorLocation", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public class typeVendorLocation2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorLocationID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("AgencySellInfo", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class AgencySellInfo2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IataCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Country;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CityCode;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("AgencyInfo", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class AgencyInfo3{

        [System.Xml.Serialization.XmlElementAttribute("AgentAction")]
        public AgentAction2[] AgentAction;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("AgentAction", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class AgentAction2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AgentActionActionType2 ActionType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BranchCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentSine;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EventTime;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("AirExchangeInfo", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class AirExchangeInfo2 {

        public AirExchangeInfoTotalPenaltyTaxInfo2 TotalPenaltyTaxInfo;

        [System.Xml.Serialization.XmlElementAttribute("PaidTax")]
        public typeTax2[] PaidTax;

        [System.Xml.Serialization.XmlElementAttribute("TicketFeeInfo")]
        public AirExchangeInfoTicketFeeInfo2[] TicketFeeInfo;

        [System.Xml.Serialization.XmlElementAttribute("Reason")]
        public string[] Reason;

        [System.Xml.Serialization.XmlElementAttribute("FeeInfo")]
        public typeFeeInfo2[] FeeInfo;

        [System.Xml.Serialization.XmlElementAttribute("TaxInfo")]
        public typeTaxInfo2[] TaxInfo;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExchangeAmount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaseFare;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EquivalentBaseFare;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Taxes;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChangeFee;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForfeitAmount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Refundable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Exchangeable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExchangeableSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FirstClassUpgrade;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstClassUpgradeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketByDate;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PricingTag;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EquivalentChangeFee;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EquivalentExchangeAmount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AddCollection;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResidualValue;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalResidualValue;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalFlightValue;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlownSegmentValue;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BulkTicketAdvisory;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BulkTicketAdvisorySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeFarePull2 FarePull;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FarePullSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refund;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public class AirExchangeInfoTotalPenaltyTaxInfo2 {

        [System.Xml.Serialization.XmlElementAttribute("PenaltyTaxInfo")]
        public typeTax2[] PenaltyTaxInfo;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalPenaltyTax;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeTax", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public class typeTax2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public class AirExchangeInfoTicketFeeInfo2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Base;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Tax;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Total;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeFeeInfo", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public class typeFeeInfo2 {

        [System.Xml.Serialization.XmlElementAttribute("TaxInfoRef")]
        public typeFeeInfoTaxInfoRef2[] TaxInfoRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaseAmount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FeeToken;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerTypeCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public class typeFeeInfoTaxInfoRef2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeTaxInfo", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public class typeTaxInfo2 {

        [System.Xml.Serialization.XmlElementAttribute("TaxDetail")]
        public TaxDetail2[] TaxDetail;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CarrierDefinedCategory;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightDetailsRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CouponRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginAirport;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DestinationAirport;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareInfoRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxExempted;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxExemptedSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("TaxDetail", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class TaxDetail2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginAirport;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DestinationAirport;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareInfoRef;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("Auxdata", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class Auxdata2{

        [System.Xml.Serialization.XmlElementAttribute("Entry")]
        public AuxdataEntry2[] Entry;

    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public class AuxdataEntry2 {

        public string Reason;

        public string Description;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRoot("Carrier", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public class Carrier2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }
}

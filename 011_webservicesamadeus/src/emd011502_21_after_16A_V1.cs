namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareElementsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareElementsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class FareElementsType2 {
        
        /// <remarks/>
        public string generalIndicator;
        
        /// <remarks/>
        public string passengerType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("officeId")]
        public string[] officeId;
        
        /// <remarks/>
        public string freetextLong;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareDiscountElementType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareDiscountElementType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class FareDiscountElementType2 {
        
        /// <remarks/>
        public string passengerType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("discount")]
        public DiscountInformationType4[] discount;
        
        /// <remarks/>
        public string birthDate;
        
        /// <remarks/>
        public NumberOfUnitDetailsType13 numberDetail;
        
        /// <remarks/>
        public RpInformationType2 rpInformation;
        
        /// <remarks/>
        public ItemDetailsType2 customer;
        
        /// <remarks/>
        public ItemDetailsType_186716C residentDisc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("attributeDetails")]
        public CodedAttributeInformationType15[] attributeDetails;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class DiscountInformationType4 {
        
        /// <remarks/>
        public string adjustmentReason;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string percentage;
        
        /// <remarks/>
        public string status;
        
        /// <remarks/>
        public string staffNumber;
        
        /// <remarks/>
        public string staffName;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NumberOfUnitDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("NumberOfUnitDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class NumberOfUnitDetailsType13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string units;
        
        /// <remarks/>
        public string unitsQualifier;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RpInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("RpInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class RpInformationType2 {
        
        /// <remarks/>
        public string companyId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string referenceNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ItemDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class ItemDetailsType2 {
        
        /// <remarks/>
        public string companyId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string cardType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string cardNumber;
        
        /// <remarks/>
        public string cardCheck;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string owner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string version;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class ItemDetailsType_186716C {
        
        /// <remarks/>
        public string idCardCode;
        
        /// <remarks/>
        public string idCardType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string cardNumber;
        
        /// <remarks/>
        public string alphaCheck;
        
        /// <remarks/>
        public string zipCode;
        
        /// <remarks/>
        public string certificateNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CodedAttributeInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CodedAttributeInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class CodedAttributeInformationType15 {
        
        /// <remarks/>
        public string attributeType;
        
        /// <remarks/>
        public string attributeDescription;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ManualDocumentRegistrationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ManualDocumentRegistrationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class ManualDocumentRegistrationType2 {
        
        /// <remarks/>
        public string passengerType;
        
        /// <remarks/>
        public ManualDocumentType2 document;
        
        /// <remarks/>
        public string freeflow;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ManualDocumentType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ManualDocumentType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class ManualDocumentType2 {
        
        /// <remarks/>
        public string companyId;
        
        /// <remarks/>
        public string ticketNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ticketNumberCd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string lastConjuction;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string lastConjuctionCD;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionElementType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionElementType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class CommissionElementType2 {
        
        /// <remarks/>
        public string passengerType;
        
        /// <remarks/>
        public string indicator;
        
        /// <remarks/>
        public CommissionInformationType4 commissionInfo;
        
        /// <remarks/>
        public CommissionInformationType_6428C2 oldCommission;
        
        /// <remarks/>
        public decimal manualCapping;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualCappingSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class CommissionInformationType4 {
        
        /// <remarks/>
        public decimal percentage;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentageSpecified;
        
        /// <remarks/>
        public decimal amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        /// <remarks/>
        public string vatIndicator;
        
        /// <remarks/>
        public string remitIndicator;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionInformationType_6428C", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionInformationType_6428C", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class CommissionInformationType_6428C2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string percentage;
        
        /// <remarks/>
        public decimal amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        /// <remarks/>
        public string vatIndicator;
        
        /// <remarks/>
        public string remitIndicator;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginalIssueType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginalIssueType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class OriginalIssueType2 {
        
        /// <remarks/>
        public string passengerType;
        
        /// <remarks/>
        public string voucherIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("issue")]
        public IssueInformationType2[] issue;
        
        /// <remarks/>
        public decimal baseFare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool baseFareSpecified;
        
        /// <remarks/>
        public decimal totalTax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalTaxSpecified;
        
        /// <remarks/>
        public decimal penalty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool penaltySpecified;
        
        /// <remarks/>
        public string freeflow;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IssueInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("IssueInformationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class IssueInformationType2 {
        
        /// <remarks/>
        public string airlineCode;
        
        /// <remarks/>
        public string documentNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string documentCD;
        
        /// <remarks/>
        public string coupon1;
        
        /// <remarks/>
        public string coupon2;
        
        /// <remarks/>
        public string coupon3;
        
        /// <remarks/>
        public string coupon4;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string lastConjunction;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string exchangeDocumentCD;
        
        /// <remarks/>
        public string lastConjunction1;
        
        /// <remarks/>
        public string lastConjunction2;
        
        /// <remarks/>
        public string lastConjunction3;
        
        /// <remarks/>
        public string lastConjunction4;
        
        /// <remarks/>
        public string cityCode;
        
        /// <remarks/>
        public string dateOfIssue;
        
        /// <remarks/>
        public string iataNumber;
        
        /// <remarks/>
        public string currency;
        
        /// <remarks/>
        public decimal amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketSpecificDataType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MarketSpecificDataType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class MarketSpecificDataType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string fopSequenceNumber;
        
        /// <remarks/>
        public string passengerType;
        
        /// <remarks/>
        public MarketSpecificDataDetailsType2 newFopsDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("extFOP")]
        public ReferencingDetailsTypeI10[] extFOP;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketSpecificDataDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MarketSpecificDataDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class MarketSpecificDataDetailsType2 {
        
        /// <remarks/>
        public string cvData;
        
        /// <remarks/>
        public string printedFreeflow;
        
        /// <remarks/>
        public string reportedFreeflow;
        
        /// <remarks/>
        public string onoData;
        
        /// <remarks/>
        public string gwtData;
        
        /// <remarks/>
        public string chdData;
        
        /// <remarks/>
        public string delegationCode;
        
        /// <remarks/>
        public string mcoDocNumber;
        
        /// <remarks/>
        public string mcoCouponNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string mcoIataNumber;
        
        /// <remarks/>
        public string mcoPlaceOfIssue;
        
        /// <remarks/>
        public string mcoDateOfIssue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string iataNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencingDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class ReferencingDetailsTypeI10 {
        
        /// <remarks/>
        public string referenceQualifier;
        
        /// <remarks/>
        public string dataValue;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StatusTypeI", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusTypeI", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class StatusTypeI8 {
        
        /// <remarks/>
        public StatusDetailsTypeI10 statusDetails;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StatusDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class StatusDetailsTypeI10 {
        
        /// <remarks/>
        public string indicator;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FormOfPaymentDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPaymentDetailsTypeI", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class FormOfPaymentDetailsTypeI10 {
        
        /// <remarks/>
        public string identification;
        
        /// <remarks/>
        public decimal amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        /// <remarks/>
        public string creditCardCode;
        
        /// <remarks/>
        public string accountNumber;
        
        /// <remarks/>
        public string expiryDate;
        
        /// <remarks/>
        public string approvalCode;
        
        /// <remarks/>
        public string customerAccountNumber;
        
        /// <remarks/>
        public string paymentTimeReference;
        
        /// <remarks/>
        public string freetext;
        
        /// <remarks/>
        public string currencyCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequentTravellerVerificationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentTravellerVerificationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class FrequentTravellerVerificationType6 {
        
        /// <remarks/>
        public string actionRequest;
        
        /// <remarks/>
        public CompanyIdentificationType6 company;
        
        /// <remarks/>
        public ProductAccountDetailsType6 account;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CompanyIdentificationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class CompanyIdentificationType6 {
        
        /// <remarks/>
        public string code;
        
        /// <remarks/>
        public string partnerCode;
        
        /// <remarks/>
        public string otherPartnerCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductAccountDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductAccountDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class ProductAccountDetailsType6 {
        
        /// <remarks/>
        public string numberQualifier;
        
        /// <remarks/>
        public string number;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingCarrierDesignatorType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingCarrierDesignatorType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class TicketingCarrierDesignatorType2 {
        
        /// <remarks/>
        public string passengerType;
        
        /// <remarks/>
        public TicketingCarrierType2 carrier;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingCarrierType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingCarrierType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class TicketingCarrierType2 {
        
        /// <remarks/>
        public string airlineCode;
        
        /// <remarks/>
        public string optionInfo;
        
        /// <remarks/>
        public string printerNumber;
        
        /// <remarks/>
        public string language;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePrintOverrideType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FarePrintOverrideType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class FarePrintOverrideType2 {
        
        /// <remarks/>
        public string passengerType;
        
        /// <remarks/>
        public FarePrintOverrideDetailsType2 @override;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePrintOverrideDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FarePrintOverrideDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class FarePrintOverrideDetailsType2 {
        
        /// <remarks/>
        public string baseFare;
        
        /// <remarks/>
        public string totalFare;
        
        /// <remarks/>
        public string equivalentFare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("taxAmount")]
        public string[] taxAmount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequentTravellerInformationTypeU", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentTravellerInformationTypeU", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class FrequentTravellerInformationTypeU2 {
        
        /// <remarks/>
        public FrequentTravellerIdentificationTypeU2 frequentTraveller;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequentTravellerIdentificationTypeU", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentTravellerIdentificationTypeU", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class FrequentTravellerIdentificationTypeU2 {
        
        /// <remarks/>
        public string companyId;
        
        /// <remarks/>
        public string membershipNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExtendedOwnershipSecurityDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ExtendedOwnershipSecurityDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class ExtendedOwnershipSecurityDetailsType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("securityDetails")]
        public ExtendedSecurityDetailsType4[] securityDetails;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExtendedSecurityDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ExtendedSecurityDetailsType", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=true)]
    public class ExtendedSecurityDetailsType4 {
        
        /// <remarks/>
        public string typeOfEntity;
        
        /// <remarks/>
        public string accessMode;
        
        /// <remarks/>
        public string inhouseIdentification;
    }
}

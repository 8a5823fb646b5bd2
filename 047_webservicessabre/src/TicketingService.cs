namespace webservices.sabre
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.ServiceCoupon", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentServiceCoupon
    {
                
        public IdentifierProvider MarketingProvider;

        public string MarketingFlightNumber;

        public IdentifierProvider OperatingProvider;

        public string OperatingFlightNumber;

        public ClassOfServiceDetails ClassOfService;

        public string FareBasis;
        
        public string StartLocation;
        
        public System.DateTime StartDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateTimeSpecified;
        
        public string EndLocation;
        
        public System.DateTime EndDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateTimeSpecified;
        
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidBeforeDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidAfterDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterDateSpecified;
        
        public string SettlementAuthorization;
        
        public string BookingStatus;
        
        public string CurrentStatus;
        
        public string PreviousStatus;
        
        public IdentifierReservation Reservation;
        
        public FlownCouponDetails FlownCoupon;
        
        public TicketingDocumentAffinity Affinity;
        
        public string BagAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BookingDateSpecified;
        
        public string StopOver;
        
        public string CouponUse;
        
        public ServiceCouponIndicators Indicators;
        
        public IdentifierProvider ValidatingProvider;
        
        public string ConjunctiveDocNumber;
        
        public ServiceCouponInvoluntaryReroute InvoluntaryReroute;
        
        public string StartTimeText;
        
        public AmountBasic FareBreakAmount;
        
        public AmountRate FareBreakDiscount;
        
        [System.Xml.Serialization.XmlElementAttribute("AssociatedDocNumber")]
        public NumberAssociatedDocument[] AssociatedDocNumber;
        
        public string BookingClass;
        
        public string Equipment;
        
        public string PricingRecordFareType;
        
        public string FareType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SideTrip;
        
        public IdentifierProvider FareProvider;
        
        public string Tariff;
        
        public string FareRule;
        
        public string OA_OperatingFlightNumber;
        
        public object PricingVendor;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string entitlement;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string segmentId;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Amounts", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Amounts", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentAmounts
    {
                
        public AmountsNew New;
        
        public AmountsComparison Exchange;
        
        public AmountsComparison NewForExchange;
        
        public AmountsComparison ExchangeDifference;
        
        public AmountsComparison ReissueDifference;
        
        public AmountsComparison AlternateDifference;
        
        public AmountsBulkTicket BulkTicket;
        
        public AmountsInclusiveTour InclusiveTour;
        
        public AmountsNet Net;
        
        public AmountsPrepaid Prepaid;
        
        public AmountsRefund Refund;
        
        public AmountsOther Other;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Taxes", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentTaxes
    {
                
        public TicketingDocumentTaxesNew New;
        
        public TicketingDocumentTaxesComparison Exchange;
        
        public TicketingDocumentTaxesComparison NewForExchange;
        
        public TicketingDocumentTaxesComparison ExchangeDifference;
        
        public TicketingDocumentTaxesComparison ReissueDifference;
        
        public TicketingDocumentTaxesComparison AlternateDifference;
        
        public TicketingDocumentTaxesOther Other;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Taxes.Comparison", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.Comparison", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentTaxesComparison
    {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetailsAER[] Tax;
        
        [System.Xml.Serialization.XmlElementAttribute("Airport")]
        public TaxDetailsAirport[] Airport;
        
        [System.Xml.Serialization.XmlElementAttribute("Domestic")]
        public TaxDetailsDomestic[] Domestic;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.FareCalculation", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.FareCalculation", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentFareCalculation
    {
                
        public FareCalculationDetails New;
        
        public FareCalculationDetails BulkTicket;
        
        public FareCalculationDetails InclusiveTour;
        
        public FareCalculationDetails Exchange;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.SearchParameters", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.SearchParameters", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingSearchParameters
    {
                
        public string TicketingProvider;
                
        [System.Xml.Serialization.XmlElementAttribute("DocumentNumber")]
        public string[] DocumentNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LocalIssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalIssueDateSpecified;
        
        public string WorkLocation;
        
        public string FirstName;
        
        public string LastName;
        
        public ReservationSearchType Reservation;
        
        public string FrequentFlyerNumber;
        
        public string ProfileNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AfterIssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AfterIssueDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime BeforeIssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeforeIssueDateSpecified;
        
        public string DocumentType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SystemCreateDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystemCreateDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string resultType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Payment.Abbreviated", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Payment.Abbreviated", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentPaymentAbbreviated
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Related.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Related.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentRelatedBasic
    {
        
        [System.Xml.Serialization.XmlElementAttribute("Conjunctive")]
        public RelatedDocumentBasic[] Conjunctive;
        
        public RelatedDocumentDetails Original;
        
        [System.Xml.Serialization.XmlElementAttribute("Exchange")]
        public RelatedDocumentDetails[] Exchange;
        
        [System.Xml.Serialization.XmlElementAttribute("Refund")]
        public RelatedDocumentDetails[] Refund;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Related.EMD", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Related.EMD", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentRelatedEMD
    {
                
        [System.Xml.Serialization.XmlElementAttribute("Conjunctive")]
        public RelatedDocumentBasic[] Conjunctive;
        
        public RelatedDocumentDetails Original;
        
        [System.Xml.Serialization.XmlElementAttribute("Exchange")]
        public RelatedDocumentDetails[] Exchange;
        
        public RelatedDocumentBasic Linked;
        
        [System.Xml.Serialization.XmlElementAttribute("InConnectionWith")]
        public RelatedDocumentBasic[] InConnectionWith;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Taxes.List", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.List", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentTaxesList
    {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetails[] Tax;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Taxes.New.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.New.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentTaxesNewPir
    {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetailsPir[] Tax;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Taxes.Other.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.Other.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentTaxesOtherPir
    {
        
        [System.Xml.Serialization.XmlElementAttribute("FeeTax")]
        public TaxDetailsPir[] FeeTax;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentInfo
    {
                
        public TicketingAgent Agent;
        
        public TicketingTransactionInfo TransactionInfo;
        
        public TicketingDocument TicketingDocument;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Update.ConsumeServiceCoupon", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Update.ConsumeServiceCoupon", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateConsumeServiceCoupon
    {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketingDocument")]
        public TicketingUpdateConsumeServiceCoupon[] TicketingDocument;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Update.RequestControl.Request", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Update.RequestControl.Request", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateRequestControlRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketingDocument")]
        public TicketingUpdateRequestControlRequest[] TicketingDocument;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Update.RequestControl.Response", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Update.RequestControl.Response", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateRequestControlResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketingDocument")]
        public TicketingUpdateRequestControlResponse[] TicketingDocument;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UpdateDocument.UpdateRemarks", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateDocument.UpdateRemarks", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateDocumentUpdateRemarks
    {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketingDocument")]
        public TicketingUpdateDocumentUpdateRemarks[] TicketingDocument;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UpdateDocument.UpdateRemarks.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateDocument.UpdateRemarks.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateDocumentUpdateRemarksRS
    {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketingDocument")]
        public TicketingUpdateDocumentUpdateRemarksRS[] TicketingDocument;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UpdateRemarks.Remarks", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateRemarks.Remarks", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateRemarksRemarks
    {
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkDetailsWithTypeRemove[] Remark;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UpdateRemarks.RemarksText", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateRemarks.RemarksText", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateRemarksRemarksText
    {
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkDetailsWithTypeSet[] Remark;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ValidateDocument.ValidateEMDWithAncillary", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("ValidateDocument.ValidateEMDWithAncillary", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ValidateDocumentValidateEMDWithAncillary
    {
        
        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public TicketingDocumentMiscellaneousValidation[] Miscellaneous;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ValidateDocument.ValidateEMDWithAncillary.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("ValidateDocument.ValidateEMDWithAncillary.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ValidateDocumentValidateEMDWithAncillaryRS
    {
        
        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public TicketingDocumentMiscellaneousValidationRS[] Miscellaneous;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ValidateDocument.ValidateEMDForExchange", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("ValidateDocument.ValidateEMDForExchange", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ValidateDocumentValidateEMDForExchange
    {
        
        [System.Xml.Serialization.XmlElementAttribute("ElectronicMiscellaneousDocument")]
        public EMDValidate[] ElectronicMiscellaneousDocument;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ValidateDocument.ValidateEMDForExchange.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("ValidateDocument.ValidateEMDForExchange.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ValidateDocumentValidateEMDForExchangeRS
    {
        
        [System.Xml.Serialization.XmlElementAttribute("ElectronicMiscellaneousDocument")]
        public RelatedDocumentValidate[] ElectronicMiscellaneousDocument;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Related.DocList", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Related.DocList", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentRelatedDocList
    {
        
        [System.Xml.Serialization.XmlElementAttribute("Conjunctive")]
        public RelatedDocumentBasic[] Conjunctive;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Address.Simple", Namespace="http://services.sabre.com/STL/v01", IsNullable=false)]
    public partial class AddressSimple1 : AddressSimple
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Address.Simple", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Address.Simple", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public partial class AddressSimple
    {
        
        [System.Xml.Serialization.XmlElementAttribute("Line")]
        public string[] Line;
        
        public string City;
        
        public string StateProv;
        
        public string Country;
        
        public string PostalCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Contact.Summary", Namespace="http://services.sabre.com/STL/v01", IsNullable=false)]
    public partial class ContactSummary2 : ContactSummary
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Contact.Summary", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Contact.Summary", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public partial class ContactSummary
    {
        
        [System.Xml.Serialization.XmlElementAttribute("Address.Simple")]
        public AddressSimple1[] AddressSimple;
        
        [System.Xml.Serialization.XmlElementAttribute("Phone")]
        public Telephone[] Phone;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public partial class Telephone
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string location;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string use;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @extension;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string remark;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("ResultRecord", Namespace="http://services.sabre.com/STL/v01", IsNullable=false)]
    public partial class ResultRecord1 : ResultRecord
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("STL_Header.Ack", Namespace="http://services.sabre.com/STL/v01", IsNullable=false)]
    public partial class STL_HeaderAck1 : STL_HeaderAck
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("STL_Header.Notif", Namespace="http://services.sabre.com/STL/v01", IsNullable=false)]
    public partial class STL_HeaderNotif1 : STL_HeaderNotif
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public partial class Currency
    {
                
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public CurrencyCodeList1 Value;
    }
}

namespace webservices.sabre
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.ServiceCoupon.EMD.Validation.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.EMD.Validation.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentServiceCouponEMDValidationRS {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isValid;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isAssociated;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isAssociatedSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ValidateDocument.ValidateTicketForExchange.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ValidateDocument.ValidateTicketForExchange.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ValidateDocumentValidateTicketForExchangeRS {
        
        /// <remarks/>
        public TicketingAgent Agent;
        
        /// <remarks/>
        public TicketingTransactionInfo TransactionInfo;
        
        /// <remarks/>
        public TicketingDocumentTicketValidate Ticket;
        
        /// <remarks/>
        public ExchangeConditionsValidate ExchangeConditions;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Document.Ticket.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.Ticket.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentTicketValidate {
        
        /// <remarks/>
        public TicketingDocumentIndicators Indicators;
        
        /// <remarks/>
        public TicketingDocumentDetailsTicket Details;
        
        /// <remarks/>
        public TicketingDocumentCustomer Customer;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlownServiceCoupon")]
        public TicketingDocumentServiceCouponTicket[] FlownServiceCoupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponTicket[] ServiceCoupon;
        
        /// <remarks/>
        public TicketingDocumentAmountsTicket Amounts;
        
        /// <remarks/>
        public TicketingDocumentTaxesTicket Taxes;
        
        /// <remarks/>
        public TicketingDocumentFareCalculationTicket FareCalculation;
        
        /// <remarks/>
        public TicketingDocumentRelatedTicketValidate RelatedDocument;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountingCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string formNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string serialNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string checkDigit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string service;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Related.Ticket.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Related.Ticket.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentRelatedTicketValidate {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Conjunctive")]
        public RelatedDocumentBasic[] Conjunctive;
        
        /// <remarks/>
        public RelatedDocumentDetailsOriginalTKT Original;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Exchange")]
        public RelatedDocumentDetails[] Exchange;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Refund")]
        public RelatedDocumentDetails[] Refund;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public RelatedDocumentValidate[] Miscellaneous;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RelatedDocument.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RelatedDocument.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class RelatedDocumentValidate {
        
        /// <remarks/>
        public string Number;
        
        /// <remarks/>
        public string ReasonForIssue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public EMDServiceCouponValidate[] ServiceCoupon;
        
        /// <remarks/>
        public Amount3 UnusedAmount;
        
        /// <remarks/>
        public Amount3 TotalAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string refundable;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EMD.ServiceCoupon.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("EMD.ServiceCoupon.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class EMDServiceCouponValidate {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExchangeConditions.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangeConditions.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ExchangeConditionsValidate {
        
        /// <remarks/>
        public PricingCurrencyValidate PricingCurrency;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool multiCurrency;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingCurrency.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PricingCurrency.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PricingCurrencyValidate {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @base;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string equiv;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Commission.Agency", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Commission.Agency", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountCommissionAgency {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Commission")]
        public AmountCommission[] Commission;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amount.Details.AER", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Amount.Details.AER", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountDetailsAER {
        
        /// <remarks/>
        public Amount3 Amount;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public bool ApplyCreditInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyCreditIndSpecified;
        
        /// <remarks/>
        public bool UsedForTktInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsedForTktIndSpecified;
        
        /// <remarks/>
        public bool EvenExchInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EvenExchIndSpecified;
        
        /// <remarks/>
        public bool IgnoreAmtInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IgnoreAmtIndSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amounts.Comparison", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.Comparison", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountsComparison {
        
        /// <remarks/>
        public AmountDetailsAER Base;
        
        /// <remarks/>
        public AmountDetailsAER Equivalent;
        
        /// <remarks/>
        public AmountDetailsAER TotalTax;
        
        /// <remarks/>
        public AmountDetailsAER Total;
        
        /// <remarks/>
        public AmountDetailsAER Net;
        
        /// <remarks/>
        public AmountDetailsAER GrandTotal;
        
        /// <remarks/>
        public AmountDetailsAER NetGrandTotal;
        
        /// <remarks/>
        public AmountDetailsAER NetSubTotal;
        
        /// <remarks/>
        public AmountDetailsAER ChangeFee;
        
        /// <remarks/>
        public AmountDetailsAER LtaFee;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amounts.Prepaid", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.Prepaid", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountsPrepaid {
        
        /// <remarks/>
        public AmountDetails AddFunds;
        
        /// <remarks/>
        public AmountDetails ServiceCharge;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Amounts.Refund", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.Refund", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class AmountsRefund {
        
        /// <remarks/>
        public AmountBasic FareUsed;
        
        /// <remarks/>
        public AmountBasic FarePaid;
    }

#if false // repeats: IdentifierPersonalIdentification stands again in Ignorecon.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Identifier.PersonalIdentification", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.PersonalIdentification", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class IdentifierPersonalIdentification {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
#endif

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Identifier.System", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.System", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class IdentifierSystem3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URL;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CompanyName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string System;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string getterURL;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LastName.Type", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("LastName.Type", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class LastNameType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string firstName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MandateInfo.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("MandateInfo.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class MandateInfoDetails {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Mandate")]
        public MandateInfoBasic[] Mandate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Disclaimer")]
        public MandateInfoBasic[] Disclaimer;
        
        /// <remarks/>
        public MandateInfoBasic HazardousMaterials;
        
        /// <remarks/>
        public MandateInfoBasic Fiscal;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Payment.DirectBill", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.DirectBill", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PaymentDirectBill {
        
        /// <remarks/>
        public Vendor Company;
        
        /// <remarks/>
        public string ContactName;
        
        /// <remarks/>
        public AddressDetailed Address;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class Vendor {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeContext;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelSectorType1 TravelSector;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TravelSectorSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Division;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Department;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Address.Detailed", Namespace="http://services.sabre.com/STL/v01")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Address.Detailed", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public partial class AddressDetailed {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Building")]
        public Building1[] Building;
        
        /// <remarks/>
        public Street1 Street;
        
        /// <remarks/>
        public string City;
        
        /// <remarks/>
        public string County;
        
        /// <remarks/>
        public string StateProv;
        
        /// <remarks/>
        public string Country;
        
        /// <remarks/>
        public string PostalCode;
    }

#if false // repeats: Building1 stands again in OTA_TypesAndMessages.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Building", Namespace="http://services.sabre.com/STL/v01")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Building", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public partial class Building1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BldgNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
#endif

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Street", Namespace="http://services.sabre.com/STL/v01")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Street", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public partial class Street1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StreetNmbrSuffix;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StreetDirection;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RuralRouteNmbr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PO_Box;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RelatedDocument.Details.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RelatedDocument.Details.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class RelatedDocumentDetailsPir {
        
        /// <remarks/>
        public string Number;
        
        /// <remarks/>
        public string Payment;
        
        /// <remarks/>
        public string CheckDigit;
        
        /// <remarks/>
        public string Coupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime IssueTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueTimeSpecified;
        
        /// <remarks/>
        public string IssueCity;
        
        /// <remarks/>
        public string IataNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class RelatedServiceCoupon {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SequenceNumber;
        
        /// <remarks/>
        public string FeeOwningProvider;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Tax.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Tax.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TaxBasic {
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public bool ApplyCreditInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyCreditIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exempt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Tax.Details.AER", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Tax.Details.AER", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TaxDetailsAER {
        
        /// <remarks/>
        public TaxAmount Amount;
        
        /// <remarks/>
        public bool ApplyCreditInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyCreditIndSpecified;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public bool UsedForTktInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsedForTktIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exempt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Tax.Details.Sws", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Tax.Details.Sws", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TaxDetailsSws {
        
        /// <remarks/>
        public TaxAmount Amount;
        
        /// <remarks/>
        public bool ApplyCreditInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyCreditIndSpecified;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exempt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Taxes.New.Tax", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Taxes.New.Tax", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TaxesNewTax {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetails[] Tax;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Document", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Document", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocument {
        
        /// <remarks/>
        public TicketingDocumentIndicators Indicators;
        
        /// <remarks/>
        public TicketingDocumentDetails Details;
        
        /// <remarks/>
        public TicketingDocumentCustomer Customer;
        
        /// <remarks/>
        public TicketingDocumentAffinity Affinity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCoupon[] ServiceCoupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public TicketingDocumentMiscellaneous[] Miscellaneous;
        
        /// <remarks/>
        public TicketingDocumentAmounts Amounts;
        
        /// <remarks/>
        public TicketingDocumentTaxes Taxes;
        
        /// <remarks/>
        public TicketingDocumentRemark Remark;
        
        /// <remarks/>
        public TicketingDocumentAffiliatedAgent AffiliatedAgent;
        
        /// <remarks/>
        public TicketingDocumentFareCalculation FareCalculation;
        
        /// <remarks/>
        public TicketingDocumentRelated RelatedDocument;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrintCoupon")]
        public TicketingDocumentPrintCoupon[] PrintCoupon;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public TicketingDocumentPayment[] Payment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("History")]
        public TicketingDocumentHistory[] History;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountingCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string formNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string serialNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string checkDigit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string service;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentDetails {
        
        /// <remarks/>
        public string TourNumber;
        
        /// <remarks/>
        public ReservationDetails Reservation;
        
        /// <remarks/>
        public System.DateTime SystemCreateDateTime;
        
        /// <remarks/>
        public System.DateTime LocalIssueDateTime;
        
        /// <remarks/>
        public System.DateTime LastUpdate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpirationDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified;
        
        /// <remarks/>
        public IdentifierProvider ValidatingProvider;
        
        /// <remarks/>
        public string AgencyBillingNumber;
        
        /// <remarks/>
        public string InvoiceNumber;
        
        /// <remarks/>
        public string Waiver;
        
        /// <remarks/>
        public string OriginCity;
        
        /// <remarks/>
        public string DestinationCity;
        
        /// <remarks/>
        public string ItineraryType;
        
        /// <remarks/>
        public string SettlementAuthorization;
        
        /// <remarks/>
        public string InternationalSaleInd;
        
        /// <remarks/>
        public string InclusiveTransaction;
        
        /// <remarks/>
        public string ExchTransactionType;
        
        /// <remarks/>
        public string ExchCategory;
        
        /// <remarks/>
        public string EvenExchWaive;
        
        /// <remarks/>
        public string ElectronicMiscType;
        
        /// <remarks/>
        public string ReasonForIssue;
        
        /// <remarks/>
        public string FareCalculationMode;
        
        /// <remarks/>
        public string TicketingMode;
        
        /// <remarks/>
        public string PriceCheckDigit;
        
        /// <remarks/>
        public string CouponText;
        
        /// <remarks/>
        public string ReasonType;
        
        /// <remarks/>
        public string ReasonDescription;
        
        /// <remarks/>
        public string CurrentStatus;
        
        /// <remarks/>
        public string PreviousStatus;
        
        /// <remarks/>
        public CodeDocumentIssueExceptionType ExceptionType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExceptionTypeSpecified;
        
        /// <remarks/>
        public string CurrentActivity;
        
        /// <remarks/>
        public string PreviousActivity;
        
        /// <remarks/>
        public string CurrencyOverride;
        
        /// <remarks/>
        public string PointOfSaleOverride;
        
        /// <remarks/>
        public string PointOfTicketOverride;
        
        /// <remarks/>
        public string CorporateId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AccountCode")]
        public CodeAccount[] AccountCode;
    }
}

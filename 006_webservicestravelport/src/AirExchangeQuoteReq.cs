namespace webservices.travelport
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class OriginalItineraryDetails
    {
        [System.Xml.Serialization.XmlAttribute()]
        public typeItineraryCode ItineraryType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItineraryTypeSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BulkTicket;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string TicketingPCC;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string TicketingIATA;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string TicketingCountry;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string TourCode;
        
        [System.Xml.Serialization.XmlAttribute(DataType="date")]
        public System.DateTime TicketingDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketingDateSpecified;
        
        public OriginalItineraryDetails()
        {
            this.BulkTicket = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
    public partial class BaseAirExchangeQuoteReq : BaseCoreReq1
    {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public string[] TicketNumber;
        
        public BaseAirExchangeQuoteReqProviderReservationInfo ProviderReservationInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("AirPricingSolution")]
        public AirPricingSolution[] AirPricingSolution;
        
        public AirExchangeModifiers AirExchangeModifiers;
        
        [System.Xml.Serialization.XmlElementAttribute("HostToken", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public HostToken1[] HostToken;
        
        public OptionalServices OptionalServices;
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public FormOfPayment1[] FormOfPayment;
        
        public RepricingModifiers RepricingModifiers;
        
        public OriginalItineraryDetails OriginalItineraryDetails;
        
        public PCC PCC;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeFareRuleType.none)]
        public typeFareRuleType FareRuleType;
        
        public BaseAirExchangeQuoteReq()
        {
            this.FareRuleType = typeFareRuleType.none;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    public partial class BaseAirExchangeQuoteReqProviderReservationInfo
    {
        [System.Xml.Serialization.XmlAttribute()]
        public string ProviderCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ProviderLocatorCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string SupplierCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class AirExchangeModifiers
    {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContractCode", IsNullable=false)]
        public ContractCode[] ContractCodes;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BookingDate;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string TicketingDate;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AccountCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AllowPenaltyFares;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PrivateFaresOnly;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string UniversalRecordLocatorCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ProviderLocatorCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ProviderCode;
        
        public AirExchangeModifiers()
        {
            this.AllowPenaltyFares = true;
            this.PrivateFaresOnly = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class FormOfPayment1
    {
        
        [System.Xml.Serialization.XmlElementAttribute("AgencyPayment", typeof(AgencyPayment1))]
        [System.Xml.Serialization.XmlElementAttribute("AgentVoucher", typeof(AgentVoucher1))]
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(Certificate1))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check1))]
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard1))]
        [System.Xml.Serialization.XmlElementAttribute("DebitCard", typeof(DebitCard1))]
        [System.Xml.Serialization.XmlElementAttribute("DirectPayment", typeof(DirectPayment1))]
        [System.Xml.Serialization.XmlElementAttribute("EnettVan", typeof(EnettVan1))]
        [System.Xml.Serialization.XmlElementAttribute("MiscFormOfPayment", typeof(MiscFormOfPayment1))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentAdvice", typeof(PaymentAdvice1))]
        [System.Xml.Serialization.XmlElementAttribute("Requisition", typeof(Requisition1))]
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("UnitedNations", typeof(UnitedNations1))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("ProviderReservationInfoRef")]
        public typeFormOfPaymentPNRReference1[] ProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentRef")]
        public typeGeneralReference1[] SegmentRef;
        
        public BSPPayment BSPPayment;
        
        public ARCPayment ARCPayment;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string FulfillmentType;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string FulfillmentLocation;
        
        [System.Xml.Serialization.XmlAttribute()]
        public typeFulfillmentIDType1 FulfillmentIDType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FulfillmentIDTypeSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string FulfillmentIDNumber;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsAgentType;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AgentText;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ReuseFOP;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ExternalReference;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Reusable;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ProfileID;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ProfileKey;
        
        [System.Xml.Serialization.XmlAttribute()]
        public typeElementStatus1 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
        
        public FormOfPayment1()
        {
            this.IsAgentType = false;
            this.Reusable = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyPayment", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class AgencyPayment1 : typeAgencyPayment1
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeAgencyPayment", Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeAgencyPayment", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public partial class typeAgencyPayment1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AgencyBillingIdentifier;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AgencyBillingNumber;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AgencyBillingPassword;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("AgentVoucher", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class AgentVoucher1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("Certificate", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class Certificate1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Number;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string DiscountAmount;
        
        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string DiscountPercentage;
        
        [System.Xml.Serialization.XmlAttribute(DataType="date")]
        public System.DateTime NotValidBefore;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeSpecified;
        
        [System.Xml.Serialization.XmlAttribute(DataType="date")]
        public System.DateTime NotValidAfter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("Check", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class Check1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string MICRNumber;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string RoutingNumber;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AccountNumber;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CheckNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCard", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class CreditCard1 : typeCreditCardType1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ProfileID;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Key;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeCreditCardType", Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeCreditCardType", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public partial class typeCreditCardType1 : typePaymentCard1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ExtendedPayment;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CustomerReference;
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool AcceptanceOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptanceOverrideSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ThirdPartyPayment;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BankName;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BankCountryCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BankStateCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Enett;
        
        public typeCreditCardType1()
        {
            this.ThirdPartyPayment = false;
            this.Enett = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeCreditCardType1))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typePaymentCard", Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("typePaymentCard", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public partial class typePaymentCard1
    {
        
        public PhoneNumber1 PhoneNumber;
        
        public typeStructuredAddress1 BillingAddress;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Number;
        
        [System.Xml.Serialization.XmlAttribute(DataType="gYearMonth")]
        public string ExpDate;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CVV;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ApprovalCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneNumber", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class PhoneNumber1
    {
        
        [System.Xml.Serialization.XmlElementAttribute("ProviderReservationInfoRef")]
        public ProviderReservationInfoRef1[] ProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttribute()]
        public PhoneNumberType1 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Location;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CountryCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string AreaCode;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Number;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Extension;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Text;
        
        [System.Xml.Serialization.XmlAttribute()]
        public typeElementStatus1 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeStructuredAddress", Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeStructuredAddress", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public partial class typeStructuredAddress1
    {
        
        public string AddressName;
        
        [System.Xml.Serialization.XmlElementAttribute("Street")]
        public string[] Street;
        
        public string City;
        
        public State1 State;
        
        public string PostalCode;
        
        public string Country;
        
        [System.Xml.Serialization.XmlElementAttribute("ProviderReservationInfoRef")]
        public ProviderReservationInfoRef1[] ProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttribute()]
        public typeElementStatus1 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("State", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class State1
    {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("DebitCard", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class DebitCard1 : typePaymentCard1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string IssueNumber;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ProfileID;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Key;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("DirectPayment", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class DirectPayment1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Text;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("EnettVan", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class EnettVan1
    {
        
        [System.Xml.Serialization.XmlAttribute(DataType="nonNegativeInteger")]
        public string MinPercentage;
        
        [System.Xml.Serialization.XmlAttribute(DataType="nonNegativeInteger")]
        public string MaxPercentage;
        
        [System.Xml.Serialization.XmlAttribute(DataType="duration")]
        public string ExpiryDays;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool MultiUse;
        
        public EnettVan1()
        {
            this.MultiUse = true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("MiscFormOfPayment", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class MiscFormOfPayment1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CreditCardType;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string CreditCardNumber;
        
        [System.Xml.Serialization.XmlAttribute(DataType="gYearMonth")]
        public string ExpDate;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Text;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Category;
        
        [System.Xml.Serialization.XmlAttribute()]
        public bool AcceptanceOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptanceOverrideSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentAdvice", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class PaymentAdvice1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string DocumentNumber;
        
        [System.Xml.Serialization.XmlAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string IssueCity;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string OriginalFOP;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("Requisition", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class Requisition1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Number;
        
        [System.Xml.Serialization.XmlAttribute()]
        public RequisitionCategory1 Category;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategorySpecified;
        
        [System.Xml.Serialization.XmlAttribute()]
        public RequisitionType1 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("UnitedNations", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class UnitedNations1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeFormOfPaymentPNRReference", Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeFormOfPaymentPNRReference", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public partial class typeFormOfPaymentPNRReference1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ProviderReservationLevel;
        
        public typeFormOfPaymentPNRReference1()
        {
            this.ProviderReservationLevel = true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeGeneralReference", Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeGeneralReference", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public partial class typeGeneralReference1
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Key;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class BSPPayment
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BSPIdentifier;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string BSPPassword;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public partial class ARCPayment
    {
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ARCIdentifier;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string ARCPassword;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class PCC
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public OverridePCC1 OverridePCC;
        
        [System.Xml.Serialization.XmlElementAttribute("PointOfSale", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public PointOfSale1[] PointOfSale;
        
        public TicketAgency TicketAgency;
    }
}

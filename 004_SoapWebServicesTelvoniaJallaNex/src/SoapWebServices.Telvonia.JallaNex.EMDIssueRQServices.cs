namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServicePriceBasePrice3 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServicePriceTaxes3 {

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public ServicePriceTaxesTax3[] Tax;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServicePriceTaxesTax3 {

        public string Designator;

        public string Description;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServicePriceTaxesTaxRefundable2 Refundable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServicePriceItemPrice1 {

        public CurrencyCode21 CurrencyCode;

        public ServicePriceItemPriceBasePrice1 BasePrice;

        public ServicePriceItemPriceTaxes1 Taxes;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServicePriceItemPriceBasePrice1 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServicePriceItemPriceTaxes1 {

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public ServicePriceItemPriceTaxesTax1[] Tax;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServicePriceItemPriceTaxesTax1 {

        public string Designator;

        public string Description;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BookingInstructions", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BookingInstructions2 {

        [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
        public string[] SSRCode;

        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText;

        public string Method;

        public BookingInstructionsUpgradeMethod2 UpgradeMethod;

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        public BookingInstructionsUserInput2 UserInput;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BookingInstructionsUpgradeMethod2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NewClass;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BookingInstructionsUserInput2 {

        [System.Xml.Serialization.XmlElementAttribute("UserText")]
        public BookingInstructionsUserInputUserText2[] UserText;

        public BookingInstructionsUserInputUserChoices2 UserChoices;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BookingInstructionsUserInputUserText2 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InputID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserInstruction;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BookingInstructionsUserInputUserTextRequired2 Required;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BookingInstructionsUserInputUserChoices2 {

        public SelectedFlight2 SelectedFlight;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SelectedFlight", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SelectedFlight2 {

        [System.Xml.Serialization.XmlElementAttribute("Segment")]
        public SelectedFlightSegment2[] Segment;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArrivalCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SelectedFlightSegment2 {

        public Departure21 Departure;

        public Arrival21 Arrival;

        public Carrier5 Carrier;

        public OperatingCarrier4 OperatingCarrier;

        public OperatingCarrierDisclosure21 OperatingCarrierDisclosure;

        public string ClassOfService;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Departure", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Departure21 {

        public string AirportCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;

        public string Time;

        public string Terminal;

        public string AirportName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Arrival", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Arrival21 {

        public string AirportCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;

        public string Time;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ChangeOfDay;

        public string Terminal;

        public string AirportName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Carrier", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Carrier5 {

        public string AirlineCode;

        public string AirlineName;

        public FlightNumber21 FlightNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumber", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightNumber21 : FlightNumberWithSuffixType23 {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightNumberWithSuffixType23 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FlightNumberWithSuffixTypeSuffix23 Suffix;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuffixSpecified;

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrier", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OperatingCarrier4 {

        public string AirlineCode;

        public string AirlineName;

        public FlightNumber21 FlightNumber;

        public string Comment;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OperatingCarrierDisclosure21 {

        public string AirlineCode;

        public string AirlineName;

        public FlightNumber21 FlightNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQServiceInReferenceTo {

        public string DocNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQServiceElement {

        public EMDIssueRQServiceElementElementNumber ElementNumber;

        public string TicketNumber;

        [System.Xml.Serialization.XmlElementAttribute("CouponNumber")]
        public EMDIssueRQServiceElementCouponNumber[] CouponNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrxRefKey;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDIssueRQServiceElementMethod Method;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReasonCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQServiceElementElementNumber {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQServiceElementCouponNumber {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConjTicketNumber;

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQTraveler {

        public TravelerElementNumber20 TravelerElementNumber;

        [System.Xml.Serialization.XmlElementAttribute("ServiceElement")]
        public EMDIssueRQTravelerServiceElement[] ServiceElement;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TicketReference;

        public EMDIssueRQTravelerFormOfPayment FormOfPayment;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] EndorsementAddOns;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerElementNumber", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravelerElementNumber20 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQTravelerServiceElement {

        public EMDIssueRQTravelerServiceElementElementNumber ElementNumber;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TicketNumber;

        [System.Xml.Serialization.XmlElementAttribute("CouponNumber")]
        public EMDIssueRQTravelerServiceElementCouponNumber[] CouponNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrxRefKey;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDIssueRQTravelerServiceElementMethod Method;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReasonCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQTravelerServiceElementElementNumber {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQTravelerServiceElementCouponNumber {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ConjTicketNumber;

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQTravelerFormOfPayment {

        [System.Xml.Serialization.XmlElementAttribute("CertificateNumber", typeof(CertificateNumber17))]
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(EMDIssueRQTravelerFormOfPaymentCreditCard))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(Other1))]
        public object Item;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQTravelerFormOfPaymentCreditCard {

        [System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(EMDIssueRQTravelerFormOfPaymentCreditCardCCCode))]
        [System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType178[] ItemsElementName;

        public EMDIssueRQTravelerFormOfPaymentCreditCardCCExpiration CCExpiration;

        public string SecurityID;

        public Authorization21 Authorization;

        public EMDIssueRQTravelerFormOfPaymentCreditCardAuthorizationData AuthorizationData;

        public EMDIssueRQTravelerFormOfPaymentCreditCardReportingData ReportingData;

        public string ApprovalCode;

        public EMDIssueRQTravelerFormOfPaymentCreditCardCCAddressGroup CCAddressGroup;

        public string CardholderFirstName;

        public string CardholderLastName;

        public SecurePaymentVersion221 SecurePaymentVersion2;

        public string CardholderEmailAddress;

        public string CardholderPhoneNumber;

        public string TrackID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQTravelerFormOfPaymentCreditCardCCCode {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EasyPay;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductType;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQTravelerFormOfPaymentCreditCardCCExpiration {

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Month;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Year;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQTravelerFormOfPaymentCreditCardAuthorizationData {

        public object TransactionIdentifier;

        public object AuthResCode;

        public object ValidationCode;

        public object AuthCharInd;

        public object EcommerceInd;

        public object BankNetRefDate;

        public object BanknetReferenceNumber;

        public object PaymentID;

        public object AddVerfCode;

        public string flx3DSEnrolled;

        public string flx3DSStatus;

        public string UCAFIndicator;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQTravelerFormOfPaymentCreditCardReportingData {

        public EMDIssueRQTravelerFormOfPaymentCreditCardReportingDataAccountNumber AccountNumber;

        public EMDIssueRQTravelerFormOfPaymentCreditCardReportingDataCostCenter CostCenter;

        public EMDIssueRQTravelerFormOfPaymentCreditCardReportingDataDepartment Department;

        public EMDIssueRQTravelerFormOfPaymentCreditCardReportingDataEmployeeID EmployeeID;

        [System.Xml.Serialization.XmlElementAttribute("GenericElement")]
        public EMDIssueRQTravelerFormOfPaymentCreditCardReportingDataGenericElement[] GenericElement;

        public EMDIssueRQTravelerFormOfPaymentCreditCardReportingDataCustomerReferencesGroup CustomerReferencesGroup;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQTravelerFormOfPaymentCreditCardReportingDataAccountNumber {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Max;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EMDIssueRQTravelerFormOfPaymentCreditCardReportingDataCostCenter {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Max;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}

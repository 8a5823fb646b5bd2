namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("Service", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public class Service20 {

        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public ServiceSegmentIDRef[] SegmentIDRef;

        public TravelerIDRef38 TravelerIDRef;

        public string ServiceLocation;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceDateSpecified;

        public string Description;

        public string DescriptionVariable;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;

        [System.Xml.Serialization.XmlArrayItemAttribute("WebLink", IsNullable=false)]
        public ServiceWebLink5[] WebLinks;

        public string Amount;

        public ServicePrice10 ServicePrice;

        [System.Xml.Serialization.XmlArrayItemAttribute("Operation", IsNullable=false)]
        public ServiceOperation10[] ServicePriceCalc;

        public TicketByDate9 TicketByDate;

        public string InstantPurchase;

        public Penalties8 Penalties;

        public ServiceCommission5 Commission;

        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public ServiceEndorsement5[] Endorsement;

        public string ValidatingCarrier;

        public string ReferenceKey;

        public Attributes3 Attributes;

        public BookingInstructions7 BookingInstructions;

        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceItem", IsNullable=false)]
        public ServiceServiceItem[] Combinability;

        [System.Xml.Serialization.XmlArrayItemAttribute("Offer", IsNullable=false)]
        public ServiceOffer[] IncentiveData;

        public ServiceDiagnostics Diagnostics;

        public ServiceRedemption5 Redemption;

        [System.Xml.Serialization.XmlArrayItemAttribute("Item", IsNullable=false)]
        public ServiceItem[] BundleContent;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceMethod5 Method;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Airline;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeValue;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SaleStatus;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReasonCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBrand;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceStatus5 Status;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DealID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVAirline;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVStatus;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime NotValidBefore;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime NotValidAfter;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Slice;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Icon;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CanDeselect;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DisplayPriority;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxQuantity;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderIDRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplyToAll;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceCanUnbundle CanUnbundle;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanUnbundleSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Quantity;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Bundle;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class ServiceWebLink5
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceWebLinkType5 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePrice", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public class ServicePrice10 {

        public CurrencyCode35 CurrencyCode;

        public ServicePriceBasePrice8 BasePrice;

        public ServicePriceTaxes8 Taxes;

        public ServicePriceItemPrice2 ItemPrice;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class ServicePriceTaxes8
    {

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public ServicePriceTaxesTax8[] Tax;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class ServicePriceTaxesTax8
    {
        public string Designator;

        public string Description;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServicePriceTaxesTaxRefundable7 Refundable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class ServicePriceItemPrice2
    {

        public CurrencyCode35 CurrencyCode;

        public ServicePriceItemPriceBasePrice2 BasePrice;

        public ServicePriceItemPriceTaxes2 Taxes;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class ServicePriceItemPriceTaxes2
    {

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public ServicePriceItemPriceTaxesTax2[] Tax;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class ServicePriceItemPriceTaxesTax2
    {
        public string Designator;

        public string Description;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class ServiceOperation10
    {

        public ServiceOperationAdjustment5 Adjustment;

        public ServiceOperationConverted5 Converted;

        public string Description;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public object[] DescriptionDetails;

        public string Reason;

        public string Diag;

        public string Designator;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Env;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Doc;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class ServiceOperationAdjustment5
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceOperationAdjustmentType5 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Percentage;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AppliedTo;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Input;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Result;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Actual;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class ServiceOperationConverted5
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceOperationConvertedType5 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Percentage;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AppliedTo;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Input;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Result;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Actual;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("Penalties", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public class Penalties8 {

        public Change7 Change;

        public Cancel8 Cancel;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesRefundable6 Refundable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PenaltiesReusable6 Reusable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReusableSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class ServiceEndorsement5
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceEndorsementType5 Type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("Attributes", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public class Attributes3 {

        public AttributesGroup1 Group;

        public AttributesSubGroup1 SubGroup;

        public AttributesDesc11 Desc1;

        public AttributesDesc21 Desc2;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("BookingInstructions", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public class BookingInstructions7 {

        [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
        public string[] SSRCode;

        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText;

        public string Method;

        public BookingInstructionsUpgradeMethod7 UpgradeMethod;

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        public BookingInstructionsUserInput7 UserInput;

        public Equipment9 Equipment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class BookingInstructionsUpgradeMethod7
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NewClass;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NewCabin;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class BookingInstructionsUserInput7
    {

        [System.Xml.Serialization.XmlElementAttribute("UserText")]
        public BookingInstructionsUserInputUserText7[] UserText;

        public BookingInstructionsUserInputUserChoices7 UserChoices;

        public BookingInstructionsUserInputOptionList OptionList;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class BookingInstructionsUserInputUserText7
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InputID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserInstruction;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BookingInstructionsUserInputUserTextRequired7 Required;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}

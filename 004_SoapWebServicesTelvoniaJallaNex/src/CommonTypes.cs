using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Restrictions", Namespace = "http://eltatra.com/flx/TicketRefundVoidRS", IsNullable = false)]
    public class Restrictions26
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsMinimumStay22.Y)]
        public RestrictionsMinimumStay22 MinimumStay;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsMaximumStay22.Y)]
        public RestrictionsMaximumStay22 MaximumStay;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsAdvance24.Y)]
        public RestrictionsAdvance24 Advance;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RestrictionsPenalty24.Y)]
        public RestrictionsPenalty24 Penalty;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        public Restrictions26()
        {
            this.MinimumStay = RestrictionsMinimumStay22.Y;
            this.MaximumStay = RestrictionsMaximumStay22.Y;
            this.Advance = RestrictionsAdvance24.Y;
            this.Penalty = RestrictionsPenalty24.Y;
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute(
        "Service",
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS",
        IsNullable = false)]
    public class Service85
    {

        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber21[] SegmentElementNumber;

        public object ServiceElementNumber;

        public TravelerElementNumber15 TravelerElementNumber;

        public ServicePrice27 ServicePrice;

        [System.Xml.Serialization.XmlArrayItemAttribute(
            "Operation",
            IsNullable = false)]
        public ServiceOperation40[] ServicePriceCalc;

        public TicketByDate26 TicketByDate;

        public Penalties23 Penalties;

        public ServiceCommission20 Commission;

        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public ServiceEndorsement20[] Endorsement;

        public object ValidatingCarrier;

        public BookingInstructions24 BookingInstructions;

        public object Amount;

        public object Description;

        [System.Xml.Serialization.XmlArrayItemAttribute(
            "Text",
            IsNullable = false)]
        public object[] DescriptionDetails;

        public string DescriptionVariable;

        public string AutoConfirm;

        public InstantPurchase16 InstantPurchase;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstantPurchaseSpecified;

        public ServiceRedemption19 Redemption;

        [System.Xml.Serialization.XmlArrayItemAttribute(
            "WebLink",
            IsNullable = false)]
        public ServiceWebLink20[] WebLinks;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceRefKey;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceMethod19 Method;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReasonCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBrand;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceStatus19 Status;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceType20 Type;

        [System.Xml.Serialization.XmlAttributeAttribute(
            DataType = "date")]
        public System.DateTime NotValidBefore;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(
            DataType = "date")]
        public System.DateTime NotValidAfter;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DealID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderIDRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrxRefKey;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceOperation40
    {

        public ServiceOperationAdjustment20 Adjustment;

        public ServiceOperationConverted20 Converted;

        public string Description;

        [System.Xml.Serialization.XmlArrayItemAttribute(
            "Text",
            IsNullable = false)]
        public object[] DescriptionDetails;

        public string Reason;

        public string Diag;

        public string Designator;

        [System.Xml.Serialization.XmlAttributeAttribute(
            DataType = "integer")]
        public string Seq;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Env;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Doc;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceOperationAdjustment20
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceOperationAdjustmentType20 Type;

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

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceOperationConverted20
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceOperationConvertedType20 Type;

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

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute(
        "TicketByDate",
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS",
        IsNullable = false)]
    public class TicketByDate26
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceCommission20 : CommissionType102
    {
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        TypeName = "CommissionType",
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute(
        "CommissionType",
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS",
        IsNullable = true)]
    public class CommissionType102
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionTypeType97 Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommissionSource;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceEndorsement20
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceEndorsementType18 Type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemption19
    {

        [System.Xml.Serialization.XmlElementAttribute("Redeem")]
        public ServiceRedemptionRedeem19[] Redeem;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Required;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemptionRedeem19
    {

        public ServiceRedemptionRedeemRequiredAmount19 RequiredAmount;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string RedemptionAmountCalc;

        public ServiceRedemptionRedeemOperation38 Operation;

        public ServiceRedemptionRedeemOffer38 Offer;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Program;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemptionRedeemRequiredAmount19
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceRedemptionRedeemRequiredAmountUnit19 Unit;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemptionRedeemOperation38
    {

        public ServiceRedemptionRedeemOperationAdjustment19 Adjustment;

        public string Designator;

        public string Reason;

        [System.Xml.Serialization.XmlArrayItemAttribute(
            "Text",
            IsNullable = false)]
        public string[] DescriptionDetails;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Seq;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemptionRedeemOperationAdjustment19
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Input;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Result;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemptionRedeemOffer38
    {

        public OfferCodeID19 OfferCodeID;

        public object Description;

        [System.Xml.Serialization.XmlArrayItemAttribute(
            "Units",
            IsNullable = false)]
        public ServiceRedemptionRedeemOfferUnits19[] UnitControl;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemptionRedeemOfferUnits19
    {

        public object InitialUnits;

        public object AvailableUnits;

        public object PendingUnits;

        public object UsedUnits;

        public ServiceRedemptionRedeemOfferUnitsDiscountLevel19 DiscountLevel;

        public object Threshold;

        public ServiceRedemptionRedeemOfferUnitsEventType19 EventType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventTypeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime CreationDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;

        public ServiceRedemptionRedeemOfferUnitsTravelDates19 TravelDates;

        public ServiceRedemptionRedeemOfferUnitsBookingDates19 BookingDates;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DateControlled;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferSubCode;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemptionRedeemOfferUnitsDiscountLevel19
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemptionRedeemOfferUnitsTravelDates19
    {

        public ServiceRedemptionRedeemOfferUnitsTravelDatesEffectiveDate19 EffectiveDate;

        public ServiceRedemptionRedeemOfferUnitsTravelDatesExpirationDate19 ExpirationDate;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemptionRedeemOfferUnitsTravelDatesEffectiveDate19
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemptionRedeemOfferUnitsTravelDatesExpirationDate19
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemptionRedeemOfferUnitsBookingDates19
    {

        public ServiceRedemptionRedeemOfferUnitsBookingDatesEffectiveDate19 EffectiveDate;

        public ServiceRedemptionRedeemOfferUnitsBookingDatesExpirationDate19 ExpirationDate;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemptionRedeemOfferUnitsBookingDatesEffectiveDate19
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceRedemptionRedeemOfferUnitsBookingDatesExpirationDate19
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "date")]
        public System.DateTime Value;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ServiceWebLink20
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServiceWebLinkType20 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute(
        "Services",
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS",
        IsNullable = false)]
    public class Services15
    {

        [System.Xml.Serialization.XmlElementAttribute("EMDCoupon")]
        public EMDCoupon30[] EMDCoupon;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute(
        "TicketIdentification",
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS",
        IsNullable = false)]
    public class TicketIdentification15
    {

        public string RecordLocator;

        public TicketIdentificationOwnership15 Ownership;

        public TicketIdentificationAgencyData15 AgencyData;

        public string TicketOfficeID;

        public string TicketingAgent;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime TktIssueDate;

        public string TktIssueTime;

        public string TktIssuePlace;

        public string TktIssueCountry;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketIdentificationFareDataExists15 FareDataExists;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareDataExistsSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketIdentificationQueueRetrieved15 QueueRetrieved;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueueRetrievedSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketIssued;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class TicketIdentificationOwnership15
    {

        public string CRSID;

        public string Agency;

        public string PseudoCityCode;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class TicketIdentificationAgencyData15
    {

        public string SignOn;

        public string DutyCode;

        public string IATA;

        [System.Xml.Serialization.XmlElementAttribute("AgencyID")]
        public TicketIdentificationAgencyDataAgencyID15[] AgencyID;

        public string ISOC;

        public string PosCityCode;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class TicketIdentificationAgencyDataAgencyID15
    {

        public string Description;

        public string ID;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute(
        "TicketImage",
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS",
        IsNullable = false)]
    public class TicketImage30
    {

        public TicketImageTktType15 TktType;

        [System.Xml.Serialization.XmlElementAttribute("DataProtectionStatement")]
        public TicketImageDataProtectionStatement15[] DataProtectionStatement;

        public PNRIdentification20 PNRIdentification;

        public TicketIdentification15 TicketIdentification;

        public System.DateTime VoidByDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VoidByDateSpecified;

        public FCICode15 FCICode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCICodeSpecified;

        public FCPICode15 FCPICode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FCPICodeSpecified;

        public Traveler23 Traveler;

        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup")]
        public TicketImageFrequentTravelerGroup15[] FrequentTravelerGroup;

        public Itinerary16 Itinerary;

        public TicketImageFareGroup30 FareGroup;

        public BillingAndDeliveryData19 BillingAndDeliveryData;

        public TicketImageCountryList15 CountryList;

        public TicketImageDistributor15 Distributor;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistributorSpecified;

        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public Feature15[] Feature;

        public string ESAC;

        public string RefundAuthNumber;

        public WaiverCode18 WaiverCode;

        public TicketImageOriginalTicket15 OriginalTicket;

        public TicketImageInExchangeFor30 InExchangeFor;

        [System.Xml.Serialization.XmlElementAttribute("EMDInfo")]
        public EMDInfo19[] EMDInfo;

        public TicketImageRefundData15 RefundData;

        [System.Xml.Serialization.XmlArrayItemAttribute(
            "IndividualID",
            IsNullable = false)]
        public TicketImageIndividualID15[] IndividualIDs;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingCarrier;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageStatus11 Status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageConjunctive11 Conjunctive;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConjunctiveSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(
            DataType = "integer")]
        public string ConjTotal;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConjPos;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string First;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Next;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Prior;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Last;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TktSource;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FiscalRef;
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        AnonymousType = true,
        Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
    public class TicketImageTktType15
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageTktTypeFareIndicator15 FareIndicator;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}

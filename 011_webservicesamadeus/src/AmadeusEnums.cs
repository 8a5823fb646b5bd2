namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnerTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum OwnerTypeCodeType1 {
        
        ORA,
        
        POA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnerTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum OwnerTypeCodeType10 {
        
        ORA,
        
        POA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnerTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum OwnerTypeCodeType11 {
        
        ORA,
        
        POA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnerTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum OwnerTypeCodeType2 {
        
        ORA,
        
        POA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnerTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public enum OwnerTypeCodeType3 {
        
        ORA,
        
        POA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnerTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    public enum OwnerTypeCodeType4 {
        
        ORA,
        
        POA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnerTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum OwnerTypeCodeType5 {
        
        ORA,
        
        POA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnerTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum OwnerTypeCodeType6 {
        
        ORA,
        
        POA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnerTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public enum OwnerTypeCodeType7 {
        
        ORA,
        
        POA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnerTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public enum OwnerTypeCodeType8 {
        
        ORA,
        
        POA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnerTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum OwnerTypeCodeType9 {
        
        ORA,
        
        POA,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6")]
    public enum PARESStatusCodeType {
        
        Y,
        
        N,
        
        U,
        
        A,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PMS_ResStatusType {
        
        Reserved,
        
        Requested,
        
        [System.Xml.Serialization.XmlEnumAttribute("Request denied")]
        Requestdenied,
        
        [System.Xml.Serialization.XmlEnumAttribute("No-show")]
        Noshow,
        
        Cancelled,
        
        [System.Xml.Serialization.XmlEnumAttribute("In-house")]
        Inhouse,
        
        [System.Xml.Serialization.XmlEnumAttribute("Checked out")]
        Checkedout,
        
        Waitlisted,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PackageOptionComponentSearchType {
        
        AvailPrice,
        
        Avail,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public enum PayerAuthenticationExemptionCodeType {
        
        AO,
        
        DA,
        
        LV,
        
        MA,
        
        ND,
        
        SC,
        
        TB,
        
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public enum PayerAuthenticationExemptionCodeType1 {
        
        AO,
        
        DA,
        
        LV,
        
        MA,
        
        ND,
        
        SC,
        
        TB,
        
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    public enum PayerAuthenticationExemptionCodeType2 {
        
        AO,
        
        DA,
        
        LV,
        
        MA,
        
        ND,
        
        SC,
        
        TB,
        
        TR,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationExemptionCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public enum PayerAuthenticationExemptionCodeType3 {
        
        AO,
        
        DA,
        
        LV,
        
        MA,
        
        ND,
        
        SC,
        
        TB,
        
        TR,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public enum PayerAuthenticationFailureToCompleteCodeType {
        
        NC,
        
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public enum PayerAuthenticationFailureToCompleteCodeType1 {
        
        NC,
        
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    public enum PayerAuthenticationFailureToCompleteCodeType2 {
        
        NC,
        
        NS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayerAuthenticationFailureToCompleteCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public enum PayerAuthenticationFailureToCompleteCodeType3 {
        
        NC,
        
        NS,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum PaymentFormTypeLoyaltyRedemptionLoyaltyCertificateFormat {
        
        Paper,
        
        Electronic,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum PaymentFormTypeMiscChargeOrderCheckInhibitorType {
        
        CheckDigit,
        
        InterlineAgreement,
        
        Both,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum PaymentFormTypePaymentTransactionTypeCode {
        
        charge,
        
        reserve,
        
        refund,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PayIssueTypes_v1")]
    public enum PaymentFormTypePriceMiscValue {
        
        EXEMPTED,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum PaymentFormTypeTicketReroutingType {
        
        voluntary,
        
        involuntary,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6")]
    public enum PaymentGroupFunctionType {
        
        FP,
        
        SFP,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public enum PaymentStatusCodeType {
        
        ACCEPTED,
        
        ALLOCATED,
        
        CLOSED,
        
        COMMITTED,
        
        RECEIVED,
        
        REFUNDED,
        
        SENT,
        
        SUCCESSFUL,
        // the names below are used by callers in this tree
        Authorized = 8,
        Captured = 9,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public enum PaymentTrxChannelCodeType {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentTrxChannelCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public enum PaymentTrxChannelCodeType1 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentTrxChannelCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    public enum PaymentTrxChannelCodeType2 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentTrxChannelCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public enum PaymentTrxChannelCodeType3 {
        
        EC,
        
        FA,
        
        MO,
        
        NS,
        
        TO,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum PenaltyTypeCodeType {
        
        Cancellation,
        
        Change,
        
        NoShow,
        
        Other,
        
        Upgrade,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum PenaltyTypeCodeType1 {
        
        Cancellation,
        
        Change,
        
        NoShow,
        
        Other,
        
        Upgrade,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum PenaltyTypeCodeType2 {
        
        Cancellation,
        
        Change,
        
        NoShow,
        
        Other,
        
        Upgrade,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public enum PenaltyTypeCodeType3 {
        
        Cancellation,
        
        Change,
        
        NoShow,
        
        Other,
        
        Upgrade,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum PenaltyTypeCodeType4 {
        
        Cancellation,
        
        Change,
        
        NoShow,
        
        Other,
        
        Upgrade,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum PenaltyTypeCodeType5 {
        
        Cancellation,
        
        Change,
        
        NoShow,
        
        Other,
        
        Upgrade,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PeriodPriceTypeCategory {
        
        Room,
        
        Booking,
        
        Person,
        
        Adult,
        
        Child,
        
        Car,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PkgPersonalInsuranceCode {
        
        Ski,
        
        Worldwide,
        
        Europe,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public enum PointOfSaleTypeActor {
        
        Creator,
        
        Owner,
        
        Updator,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4")]
    public enum PointOfSaleTypeActor1 {
        
        Creator,
        
        Owner,
        
        Updator,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PoliciesTypePolicyPetsPoliciesPetsAllowedCode {
        
        [System.Xml.Serialization.XmlEnumAttribute("Pets Allowed")]
        PetsAllowed,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pets Not Allowed")]
        PetsNotAllowed,
        
        [System.Xml.Serialization.XmlEnumAttribute("Assistive Animals Only")]
        AssistiveAnimalsOnly,
        
        [System.Xml.Serialization.XmlEnumAttribute("Pets By Arrangements")]
        PetsByArrangements,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PoliciesTypePolicyPolicyInfoCodeName {
        
        AdditionalOversoldPolicy,
        
        EarlyCheckinAvailable,
        
        LateCheckoutAvailable,
        
        OversoldArrangeAccommodations,
        
        OversoldArrangeTransportation,
        
        OversoldNotifyContacts,
        
        OversoldPayOneNightRoom,
        
        OversoldProvidePhonecall,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum PositionTypeLatitudeSign {
        
        SOUTH,
        
        NORTH,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum PositionTypeLatitudeSign1 {
        
        SOUTH,
        
        NORTH,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum PositionTypeLatitudeSign2 {
        
        SOUTH,
        
        NORTH,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum PositionTypeLatitudeSign3 {
        
        SOUTH,
        
        NORTH,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum PositionTypeLatitudeSign4 {
        
        SOUTH,
        
        NORTH,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum PositionTypeLatitudeSign5 {
        
        SOUTH,
        
        NORTH,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public enum PositionTypeLatitudeSign6 {
        
        SOUTH,
        
        NORTH,
    }
}

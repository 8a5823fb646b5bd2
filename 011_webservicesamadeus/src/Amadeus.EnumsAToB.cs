namespace webservices.amadeus {
    /// <summary>
    /// <para xml:lang="en">Indicates whether the description of a person's address may be synchronized with other address.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum AddressTypeShareSynchInd {
        
        /// <remarks/>
        Yes,
        
        /// <remarks/>
        No,
        
        /// <remarks/>
        Inherit,
    }
    
    /// <summary>
    /// <para xml:lang="en">v1.04-2011A: Adjustment factor for the price of an item, usually a product or service. For example, for an adjustment that is an on-site charge, an AdjustmentFactor value of 1 indicates that the charge increases the amount of the on-site charge, whereas an AdjustmentFactor value of -1 indicates that the charge decreases the on-site charge.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum AdjustmentsTypeAdjustmentInvValue {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("-1")]
        Item11,
    }
    
    /// <summary>
    /// <para xml:lang="en">Specific code agency type from which the order information, is retrieved </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum AgencyTypeCodeType {
        
        /// <remarks/>
        TravelAgency,
        
        /// <remarks/>
        OnlineTravelAgency,
        
        /// <remarks/>
        TravelManagementCompany,
    }
    
    /// <summary>
    /// <para xml:lang="en">Specific code agency type from which the order information, is retrieved </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum AgencyTypeCodeType1 {
        
        /// <remarks/>
        OnlineTravelAgency,
        
        /// <remarks/>
        TravelAgency,
        
        /// <remarks/>
        TravelManagementCompany,
    }
    
    /// <summary>
    /// <para xml:lang="en">Specific code agency type from which the order information, is retrieved </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public enum AgencyTypeCodeType2 {
        
        /// <remarks/>
        OnlineTravelAgency,
        
        /// <remarks/>
        TravelAgency,
        
        /// <remarks/>
        TravelManagementCompany,
    }
    
    /// <summary>
    /// <para xml:lang="en">Specific code agency type from which the order information, is retrieved </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public enum AgencyTypeCodeType3 {
        
        /// <remarks/>
        OnlineTravelAgency,
        
        /// <remarks/>
        TravelAgency,
        
        /// <remarks/>
        TravelManagementCompany,
    }
    
    /// <summary>
    /// <para xml:lang="en">Specific code agency type from which the order information, is retrieved </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    public enum AgencyTypeCodeType4 {
        
        /// <remarks/>
        OnlineTravelAgency,
        
        /// <remarks/>
        TravelAgency,
        
        /// <remarks/>
        TravelManagementCompany,
    }
    
    /// <summary>
    /// <para xml:lang="en">Specific code agency type from which the order information, is retrieved </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum AgencyTypeCodeType5 {
        
        /// <remarks/>
        TravelAgency,
        
        /// <remarks/>
        OnlineTravelAgency,
        
        /// <remarks/>
        TravelManagementCompany,
    }
    
    /// <summary>
    /// <para xml:lang="en">Specific code agency type from which the order information, is retrieved </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public enum AgencyTypeCodeType6 {
        
        /// <remarks/>
        OnlineTravelAgency,
        
        /// <remarks/>
        TravelAgency,
        
        /// <remarks/>
        TravelManagementCompany,
    }
    
    /// <summary>
    /// <para xml:lang="en">Specific code agency type from which the order information, is retrieved </para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgencyTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public enum AgencyTypeCodeType7 {
        
        /// <remarks/>
        OnlineTravelAgency,
        
        /// <remarks/>
        TravelAgency,
        
        /// <remarks/>
        TravelManagementCompany,
    }
    
    /// <summary>
    /// <para xml:lang="en">Specifies the type of air component search.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum AirComponentSearchType {
        
        /// <summary>
        /// <para xml:lang="en">search for lowest fare</para>
        /// </summary>
        LowestFare,
        
        /// <summary>
        /// <para xml:lang="en">search for schedule</para>
        /// </summary>
        Schedule,
        
        /// <summary>
        /// <para xml:lang="en">search for lowest combination fare</para>
        /// </summary>
        PriceFlights,
    }
    
    /// <summary>
    /// <para xml:lang="en">v1.04-2011A: Indicates fee transaction type.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum AirFeeTypeFeeTransactionType {
        
        /// <summary>
        /// <para xml:lang="en">Charges a fees</para>
        /// </summary>
        charge,
        
        /// <summary>
        /// <para xml:lang="en">Exempts a fee</para>
        /// </summary>
        exempt,
        
        /// <summary>
        /// <para xml:lang="en">Issues a refund for a fee</para>
        /// </summary>
        refund,
        
        /// <summary>
        /// <para xml:lang="en">Gets an accrual, effectively reserving the specified fee</para>
        /// </summary>
        reserve,
    }
    
    /// <summary>
    /// <para xml:lang="en">v1.04-2011A:Taxes could be Charged,exempted and refunded as part of the transaction.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum AirTaxTypeTaxTransactionType {
        
        /// <summary>
        /// <para xml:lang="en">Charges a tax</para>
        /// </summary>
        charge,
        
        /// <summary>
        /// <para xml:lang="en">Exempts a tax</para>
        /// </summary>
        exempt,
        
        /// <summary>
        /// <para xml:lang="en">Issues a refund for a tax</para>
        /// </summary>
        refund,
        
        /// <summary>
        /// <para xml:lang="en">Gets an accrual, effectively reserving the specified tax</para>
        /// </summary>
        reserve,
        
        /// <summary>
        /// <para xml:lang="en">The specified tax has already been paid</para>
        /// </summary>
        paid,
    }
    
    /// <summary>
    /// <para xml:lang="en">v1.04-2011A: Identifies the type of air trip.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum AirTripType {
        
        /// <remarks/>
        OneWay,
        
        /// <remarks/>
        OneWayOnly,
        
        /// <remarks/>
        Return,
        
        /// <remarks/>
        Circle,
        
        /// <remarks/>
        OpenJaw,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Outbound,
        
        /// <remarks/>
        OutboundSeasonRoundtrip,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Non-directional")]
        Nondirectional,
        
        /// <remarks/>
        Inbound,
        
        /// <remarks/>
        Roundtrip,
    }
    
    /// <summary>
    /// <para xml:lang="en">Type of staff travelling for the airline.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum AirlinePrefTypeTourCodePrefStaffTourCodeInfoStaffType {
        
        /// <summary>
        /// <para xml:lang="en">Current staff at the carrier</para>
        /// </summary>
        Current,
        
        /// <summary>
        /// <para xml:lang="en">Duty traveling at the carrier</para>
        /// </summary>
        Duty,
        
        /// <summary>
        /// <para xml:lang="en">Cabin crew</para>
        /// </summary>
        CabinCrew,
        
        /// <summary>
        /// <para xml:lang="en">Retired</para>
        /// </summary>
        Retired,
        
        /// <summary>
        /// <para xml:lang="en">Technical crew</para>
        /// </summary>
        TechCrew,
        
        /// <summary>
        /// <para xml:lang="en">Unaccompanied family member</para>
        /// </summary>
        UnaccompaniedFamilyMember,
        
        /// <summary>
        /// <para xml:lang="en">Airline personel - carrier not specified</para>
        /// </summary>
        OtherAirlinePersonnel,
    }
    
    /// <summary>
    /// <para xml:lang="en">Provides an enumerated value to indicate how the total amount, if any, should be determined based on the individual amounts.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum AmountDeterminationType {
        
        /// <summary>
        /// <para xml:lang="en">Inclusive: At least one of the amounts should include all relevant individual amounts.</para>
        /// </summary>
        Inclusive,
        
        /// <summary>
        /// <para xml:lang="en">Exclusive: The individual amounts are incremental amounts within an overall amount.</para>
        /// </summary>
        Exclusive,
        
        /// <summary>
        /// <para xml:lang="en">Cumulative: One or more of the amounts are meant to be added to the others.</para>
        /// </summary>
        Cumulative,
    }
    
    /// <summary>
    /// <para xml:lang="en">Provides an enumerated value to indicate how the total amount, if any, should be determined based on the individual amounts.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountDeterminationType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum AmountDeterminationType1 {
        
        /// <summary>
        /// <para xml:lang="en">Inclusive: At least one of the amounts should include all relevant individual amounts.</para>
        /// </summary>
        Inclusive,
        
        /// <summary>
        /// <para xml:lang="en">Exclusive: The individual amounts are incremental amounts within an overall amount.</para>
        /// </summary>
        Exclusive,
        
        /// <summary>
        /// <para xml:lang="en">Cumulative: One or more of the amounts are meant to be added to the others.</para>
        /// </summary>
        Cumulative,
    }
    
    /// <summary>
    /// <para xml:lang="en">Indicates the manner in which the amount or percentage provided is to be applied.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum AmountPercentTypeApplyAs {
        
        /// <remarks/>
        FirstNightDeposit,
        
        /// <remarks/>
        LastNightDepost,
        
        /// <remarks/>
        FirstAndLastNightDeposit,
        
        /// <remarks/>
        FirstNightPayment,
        
        /// <remarks/>
        LastNightPayment,
        
        /// <remarks/>
        FirstAndLastNightPayment,
    }
    
    /// <summary>
    /// <para xml:lang="en">Provides authorization provider code and Text.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6")]
    public enum AuthorizationProviderType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1A")]
        Item1A,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("External Automated System")]
        ExternalAutomatedSystem,
        
        /// <remarks/>
        Manual,
    }
    
    /// <summary>
    /// <para xml:lang="en">Provides authorization status code and Text.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6")]
    public enum AuthorizationStatusType {
        
        /// <remarks/>
        Approved,
        
        /// <remarks/>
        Denied,
        
        /// <remarks/>
        Pending,
        
        /// <remarks/>
        Error,
    }
    
    /// <summary>
    /// <para xml:lang="en">Identifies the source of a CC transaction.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum AuthorizationTypeCreditCardAuthorizationSourceType {
        
        /// <summary>
        /// <para xml:lang="en">Normal transaction</para>
        /// </summary>
        NormalTransaction,
        
        /// <summary>
        /// <para xml:lang="en">Mail or phone order</para>
        /// </summary>
        MailOrPhoneOrder,
        
        /// <summary>
        /// <para xml:lang="en">Unattended terminal</para>
        /// </summary>
        UnattendedTerminal,
        
        /// <summary>
        /// <para xml:lang="en">Merchant is suspicious</para>
        /// </summary>
        MerchantIsSuspicious,
        
        /// <summary>
        /// <para xml:lang="en">eCommerce secured transaction</para>
        /// </summary>
        eCommerceSecuredTransaction,
        
        /// <summary>
        /// <para xml:lang="en">eCommerce unsecured transaction</para>
        /// </summary>
        eCommerceUnsecuredTransaction,
        
        /// <summary>
        /// <para xml:lang="en">In-flight air phone</para>
        /// </summary>
        InFlightAirPhone,
        
        /// <summary>
        /// <para xml:lang="en">CID Not Legible</para>
        /// </summary>
        CID_NotLegible,
        
        /// <summary>
        /// <para xml:lang="en">CID Not On Card</para>
        /// </summary>
        CID_NotOnCard,
    }
    
    /// <summary>
    /// <para xml:lang="en">Used to indicate whether a room is designated as a male occupant, female occupant, or both types of occupancies.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum AvailStatusMessageTypeRoomGender {
        
        /// <remarks/>
        Male,
        
        /// <remarks/>
        Female,
        
        /// <summary>
        /// <para xml:lang="en">Both</para>
        /// </summary>
        MaleAndFemale,
        
        /// <summary>
        /// <para xml:lang="en">Unknown</para>
        /// </summary>
        Unknown,
    }
    
    /// <summary>
    /// <para xml:lang="en">Availability status type.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum AvailabilityStatusType {
        
        /// <summary>
        /// <para xml:lang="en">The product is open.</para>
        /// </summary>
        Open,
        
        /// <summary>
        /// <para xml:lang="en">The product is closed.</para>
        /// </summary>
        Close,
        
        /// <remarks/>
        ClosedOnArrival,
        
        /// <remarks/>
        ClosedOnArrivalOnRequest,
        
        /// <summary>
        /// <para xml:lang="en">Availability is available only upon request.</para>
        /// </summary>
        OnRequest,
        
        /// <summary>
        /// <para xml:lang="en">Remove previous and current Close Status.</para>
        /// </summary>
        RemoveCloseOnly,
    }
    
    /// <summary>
    /// <para xml:lang="en">Carry-on and checked baggage allowance combination.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum BagAllowancePieceTypePieceAllowanceCombination {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <summary>
    /// <para xml:lang="en">Carry-on and checked baggage allowance combination.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum BagAllowancePieceTypePieceAllowanceCombination1 {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <summary>
    /// <para xml:lang="en">Carry-on and checked baggage allowance combination.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum BagAllowancePieceTypePieceAllowanceCombination2 {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <summary>
    /// <para xml:lang="en">Carry-on and checked baggage allowance combination.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum BagAllowancePieceTypePieceAllowanceCombination3 {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <summary>
    /// <para xml:lang="en">Carry-on and checked baggage allowance combination.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum BagAllowancePieceTypePieceAllowanceCombination4 {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <summary>
    /// <para xml:lang="en">Carry-on and checked baggage allowance combination.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum BagAllowancePieceTypePieceAllowanceCombination5 {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <summary>
    /// <para xml:lang="en">Carry-on and checked baggage allowance combination.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public enum BagAllowancePieceTypePieceAllowanceCombination6 {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <summary>
    /// <para xml:lang="en">Carry-on and checked baggage allowance combination.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum BagAllowancePieceTypePieceAllowanceCombination7 {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <summary>
    /// <para xml:lang="en">Carry-on and checked baggage allowance combination.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum BagAllowancePieceTypePieceAllowanceCombination8 {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <summary>
    /// <para xml:lang="en">Carry-on and checked baggage allowance combination.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum BagAllowancePieceTypePieceAllowanceCombination9 {
        
        /// <remarks/>
        OR,
        
        /// <remarks/>
        AND,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code for Baggage Rule</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum BagRuleCodeType {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Y,
    }

    /// <summary>
    /// <para xml:lang="en">Code for Baggage Rule</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagRuleCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum BagRuleCodeType1 {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Y,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code for Baggage Rule</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagRuleCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum BagRuleCodeType10 {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Y,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code for Baggage Rule</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagRuleCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum BagRuleCodeType11 {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Y,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code for Baggage Rule</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagRuleCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public enum BagRuleCodeType2 {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Y,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code for Baggage Rule</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagRuleCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public enum BagRuleCodeType3 {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Y,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code for Baggage Rule</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagRuleCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    public enum BagRuleCodeType4 {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Y,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code for Baggage Rule</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagRuleCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum BagRuleCodeType5 {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Y,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code for Baggage Rule</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagRuleCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum BagRuleCodeType6 {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Y,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code for Baggage Rule</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagRuleCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public enum BagRuleCodeType7 {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Y,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code for Baggage Rule</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagRuleCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public enum BagRuleCodeType8 {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Y,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code for Baggage Rule</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagRuleCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum BagRuleCodeType9 {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        Other,
        
        /// <remarks/>
        Y,
    }
    
    /// <summary>
    /// <para xml:lang="en">Identifies a list of baggage categories included in BaggageCategoryList.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum BaggageCategoryListType {
        
        /// <summary>
        /// <para xml:lang="en">Carry On Baggage</para>
        /// </summary>
        CarryOn,
        
        /// <summary>
        /// <para xml:lang="en">Checked Baggage</para>
        /// </summary>
        Checked,
    }
    
    /// <summary>
    /// <para xml:lang="en">Identifies a list of baggage categories included in BaggageCategoryList.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCategoryListType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public enum BaggageCategoryListType11 {
        
        /// <summary>
        /// <para xml:lang="en">Carry On Baggage</para>
        /// </summary>
        CarryOn,
        
        /// <summary>
        /// <para xml:lang="en">Checked Baggage</para>
        /// </summary>
        Checked,
    }
    
    /// <summary>
    /// <para xml:lang="en">Identifies a list of baggage categories included in BaggageCategoryList.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCategoryListType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum BaggageCategoryListType12 {
        
        /// <summary>
        /// <para xml:lang="en">Carry On Baggage</para>
        /// </summary>
        CarryOn,
        
        /// <summary>
        /// <para xml:lang="en">Checked Baggage</para>
        /// </summary>
        Checked,
    }
    
    /// <summary>
    /// <para xml:lang="en">Identifies a list of baggage categories included in BaggageCategoryList.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCategoryListType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum BaggageCategoryListType13 {
        
        /// <summary>
        /// <para xml:lang="en">Carry On Baggage</para>
        /// </summary>
        CarryOn,
        
        /// <summary>
        /// <para xml:lang="en">Checked Baggage</para>
        /// </summary>
        Checked,
    }
    
    /// <summary>
    /// <para xml:lang="en">Identifies a list of baggage categories included in BaggageCategoryList.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCategoryListType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum BaggageCategoryListType14 {
        
        /// <summary>
        /// <para xml:lang="en">Carry On Baggage</para>
        /// </summary>
        CarryOn,
        
        /// <summary>
        /// <para xml:lang="en">Checked Baggage</para>
        /// </summary>
        Checked,
    }
    
    /// <summary>
    /// <para xml:lang="en">Identifies a list of baggage categories included in BaggageCategoryList.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCategoryListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum BaggageCategoryListType2 {
        
        /// <summary>
        /// <para xml:lang="en">Carry On Baggage</para>
        /// </summary>
        CarryOn,
        
        /// <summary>
        /// <para xml:lang="en">Checked Baggage</para>
        /// </summary>
        Checked,
    }
    
    /// <summary>
    /// <para xml:lang="en">Identifies a list of baggage categories included in BaggageCategoryList.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCategoryListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum BaggageCategoryListType3 {
        
        /// <summary>
        /// <para xml:lang="en">Carry On Baggage</para>
        /// </summary>
        CarryOn,
        
        /// <summary>
        /// <para xml:lang="en">Checked Baggage</para>
        /// </summary>
        Checked,
    }
    
    /// <summary>
    /// <para xml:lang="en">Identifies a list of baggage categories included in BaggageCategoryList.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCategoryListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum BaggageCategoryListType7 {
        
        /// <summary>
        /// <para xml:lang="en">Carry On Baggage</para>
        /// </summary>
        CarryOn,
        
        /// <summary>
        /// <para xml:lang="en">Checked Baggage</para>
        /// </summary>
        Checked,
    }
    
    /// <summary>
    /// <para xml:lang="en">Identifies a list of baggage categories included in BaggageCategoryList.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageCategoryListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum BaggageCategoryListType8 {
        
        /// <summary>
        /// <para xml:lang="en">Carry On Baggage</para>
        /// </summary>
        CarryOn,
        
        /// <summary>
        /// <para xml:lang="en">Checked Baggage</para>
        /// </summary>
        Checked,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code of reason for which an airline has been named as baggage determining carrier.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason {
        
        /// <remarks/>
        Regulatory,
        
        /// <remarks/>
        Deferral,
        
        /// <remarks/>
        Bilateral,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code of reason for which an airline has been named as baggage determining carrier.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason1 {
        
        /// <remarks/>
        Regulatory,
        
        /// <remarks/>
        Deferral,
        
        /// <remarks/>
        Bilateral,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code of reason for which an airline has been named as baggage determining carrier.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason2 {
        
        /// <remarks/>
        Regulatory,
        
        /// <remarks/>
        Deferral,
        
        /// <remarks/>
        Bilateral,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code of reason for which an airline has been named as baggage determining carrier.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason3 {
        
        /// <remarks/>
        Regulatory,
        
        /// <remarks/>
        Deferral,
        
        /// <remarks/>
        Bilateral,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code of reason for which an airline has been named as baggage determining carrier.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason4 {
        
        /// <remarks/>
        Regulatory,
        
        /// <remarks/>
        Deferral,
        
        /// <remarks/>
        Bilateral,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code of reason for which an airline has been named as baggage determining carrier.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason5 {
        
        /// <remarks/>
        Regulatory,
        
        /// <remarks/>
        Deferral,
        
        /// <remarks/>
        Bilateral,
    }
    
    /// <summary>
    /// <para xml:lang="en">Code of reason for which an airline has been named as baggage determining carrier.</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason6 {
        
        /// <remarks/>
        Regulatory,
        
        /// <remarks/>
        Deferral,
        
        /// <remarks/>
        Bilateral,
    }
}

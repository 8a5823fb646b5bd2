namespace webservices.sabre
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    public enum Enum_OpenTravelCodelist {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ADT:Additional Detail Type")]
        ADTAdditionalDetailType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OPR:Additional Operation Info")]
        OPRAdditionalOperationInfo,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AUT:Address Use Type")]
        AUTAddressUseType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AQC:Age Qualifying Code")]
        AQCAgeQualifyingCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ROW:Air Row Type")]
        ROWAirRowType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AST:Air Seat Type")]
        ASTAirSeatType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ARC:Architectural Style Code")]
        ARCArchitecturalStyleCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ACC:Attraction Category Code")]
        ACCAttractionCategoryCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AMC:Available Meal Category Codes")]
        AMCAvailableMealCategoryCodes,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BED:Bed Type")]
        BEDBedType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BEV:Beverage Code")]
        BEVBeverageCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BCT:Booking Channel Type")]
        BCTBookingChannelType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BIL:Booking Information List")]
        BILBookingInformationList,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BUS:Business Srvc Type")]
        BUSBusinessSrvcType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CBF:Cabin Filters")]
        CBFCabinFilters,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CDT:Card Type")]
        CDTCardType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CQC:Category Qualifier Code")]
        CQCCategoryQualifierCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CHG:Charge Type")]
        CHGChargeType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CLT:Communication Location Type")]
        CLTCommunicationLocationType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CON:Contact Location")]
        CONContactLocation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CSC:Contact Srvc Code")]
        CSCContactSrvcCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CTT:Content Code")]
        CTTContentCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CFC:Content Format Code")]
        CFCContentFormatCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CNT:Count Category")]
        CNTCountCategory,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("COV:Coverage Type")]
        COVCoverageType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CRD:Cruise Document Type")]
        CRDCruiseDocumentType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CPK:Cruise Package Code")]
        CPKCruisePackageCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CPT:Cruise Profile Type")]
        CPTCruiseProfileType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DEC:Decline Reason")]
        DECDeclineReason,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DSP:Destination Service Provider Type")]
        DSPDestinationServiceProviderType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DIS:Discounts Available")]
        DISDiscountsAvailable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DTB:Distribution Type")]
        DTBDistributionType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("DOC:Document Type")]
        DOCDocumentType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EAT:Email Address Type")]
        EATEmailAddressType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EAC:EMD Application Code")]
        EACEMDApplicationCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ECF:EMD Carrier Fee Type")]
        ECFEMDCarrierFeeType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ECT:EMD Commission Type")]
        ECTEMDCommissionType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ERI:EMD Reason For Issuance")]
        ERIEMDReasonForIssuance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ETM:EMD Ticketing Mode")]
        ETMEMDTicketingMode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EMP:Employee Status")]
        EMPEmployeeStatus,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ENR:Enrollment Method")]
        ENREnrollmentMethod,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EQP:Equipment Type")]
        EQPEquipmentType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EWT:Error Warning Type")]
        EWTErrorWarningType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EVT:Event Charge")]
        EVTEventCharge,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ETT:Event Type")]
        ETTEventType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("EXH:Exhibit Type")]
        EXHExhibitType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FAQ:Fare Qualifier")]
        FAQFareQualifier,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FAR:Fare Restriction")]
        FARFareRestriction,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FTT:Fee Tax Type")]
        FTTFeeTaxType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FDC:Flight Delay Code")]
        FDCFlightDelayCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FSC:Flight Service Code")]
        FSCFlightServiceCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("FMT:Format Type")]
        FMTFormatType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GRI:Guest Room Info")]
        GRIGuestRoomInfo,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HAC:Hotel Amenity Code")]
        HACHotelAmenityCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("GUE:Hotel Guest Type")]
        GUEHotelGuestType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HIC:Hotel Information Code")]
        HICHotelInformationCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("HST:Hotel Status Code")]
        HSTHotelStatusCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IPC:Index Point Code")]
        IPCIndexPointCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ITR:Information To Return")]
        ITRInformationToReturn,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INF:Information Type")]
        INFInformationType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IBT:Inventory Block Type")]
        IBTInventoryBlockType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LOS:Level of Service")]
        LOSLevelofService,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IBS:Inventory Block Status")]
        IBSInventoryBlockStatus,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INV:Inventory Count Type")]
        INVInventoryCountType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":PAYMENT CARD ISSUER")]
        PAYMENTCARDISSUER,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute(":Credit Card Category")]
        CreditCardCategory,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("KDF:Key Decision Factors")]
        KDFKeyDecisionFactors,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LTC:Link Type Code")]
        LTCLinkTypeCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("LOC:Location Category Codes")]
        LOCLocationCategoryCodes,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CUI:Main Cuisine Code")]
        CUIMainCuisineCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MPT:Meal Plan Type")]
        MPTMealPlanType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MRC:Meeting Room Code")]
        MRCMeetingRoomCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MRF:Meeting Room Format Code")]
        MRFMeetingRoomFormatCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MCC:Message Content Code")]
        MCCMessageContentCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MTC:Misc Ticketing Code")]
        MTCMiscTicketingCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("MOD:Modification Type")]
        MODModificationType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("NAM:Name Type")]
        NAMNameType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OTC:Option Type Code")]
        OTCOptionTypeCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OTT:Other Time Type")]
        OTTOtherTimeType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PKG:Package Type")]
        PKGPackageType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PKO:Package Option Type")]
        PKOPackageOptionType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PLC:Participation Level")]
        PLCParticipationLevel,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PMT:Payment Type")]
        PMTPaymentType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PET:Pets Policy Code")]
        PETPetsPolicyCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PLT:Phone Location Type")]
        PLTPhoneLocationType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PTT:Phone Technology Type")]
        PTTPhoneTechnologyType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PUT:Phone Use Type")]
        PUTPhoneUseType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PHY:Disability Feature Code")]
        PHYDisabilityFeatureCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIC:Picture Category Code")]
        PICPictureCategoryCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PAC:Position Accuracy")]
        PACPositionAccuracy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PPC:Pricing Processing Code")]
        PPCPricingProcessingCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PQC:Pricing Qualifier Code")]
        PQCPricingQualifierCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PRI:Price Type Code")]
        PRIPriceTypeCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PST:Profile Status")]
        PSTProfileStatus,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PRT:Profile Type")]
        PRTProfileType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PCT:Property Class Type")]
        PCTPropertyClassType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PRX:Proximity")]
        PRXProximity,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("QCC:Question Category")]
        QCCQuestionCategory,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("QST:Question Type")]
        QSTQuestionType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RAT:Rail Amenity Type")]
        RATRailAmenityType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RAN:Rail Ancillary Services")]
        RANRailAncillaryServices,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PXC:Rail Passenger Type Code")]
        PXCRailPassengerTypeCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RTC:Rate Category")]
        RTCRateCategory,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RMO:Rate Mode")]
        RMORateMode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RPT:Rate Plan Type")]
        RPTRatePlanType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RST:Recreation Srvc Type")]
        RSTRecreationSrvcType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REC:Recreation Srvc Detail Code")]
        RECRecreationSrvcDetailCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REF:Reference Point Category Code")]
        REFReferencePointCategoryCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("REL:Relationship")]
        RELRelationship,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RAC:Rental Action Code")]
        RACRentalActionCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RQC:Requested Info Code")]
        RQCRequestedInfoCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RBT:Reservation Billing Type")]
        RBTReservationBillingType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RBD:Res Book Designator Status Code")]
        RBDResBookDesignatorStatusCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RMC:Reservation Method Code")]
        RMCReservationMethodCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RES:Restaurant Category Code")]
        RESRestaurantCategoryCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RPC:Restaurant Policy Code")]
        RPCRestaurantPolicyCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RSI:Restaurant Srvc Info")]
        RSIRestaurantSrvcInfo,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RCC:Revenue Category Code")]
        RCCRevenueCategoryCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RMA:Room Amenity Type")]
        RMARoomAmenityType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RLT:Room Location Type")]
        RLTRoomLocationType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RVT:Room View Type")]
        RVTRoomViewType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("RUL:Rule Type")]
        RULRuleType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SAI:Sailing Description Code")]
        SAISailingDescriptionCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SRF:Search Response Filter")]
        SRFSearchResponseFilter,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SAV:Seat Availability")]
        SAVSeatAvailability,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("STP:Seat Preference")]
        STPSeatPreference,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SEC:Security Feature Code")]
        SECSecurityFeatureCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SEG:Segment Category Code")]
        SEGSegmentCategoryCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SIZ:Size")]
        SIZSize,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SOC:Sort Order Code")]
        SOCSortOrderCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SRO:Special Remark Option Type")]
        SROSpecialRemarkOptionType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SCC:Stat Category Code")]
        SCCStatCategoryCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("STS:Status")]
        STSStatus,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRC:Traffic Restriction Code")]
        TRCTrafficRestrictionCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TSC:Train Schedule Code")]
        TSCTrainScheduleCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TTC:Train Type Code")]
        TTCTrainTypeCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TMT:Transport Mode Type")]
        TMTTransportModeType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TRP:Transportation Code")]
        TRPTransportationCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TVP:Travel Purpose")]
        TVPTravelPurpose,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TVS:Travel Sector")]
        TVSTravelSector,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UIT:Unique Id Type")]
        UITUniqueIdType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("UOM:Unit of Measure Code")]
        UOMUnitofMeasureCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("USC:Utility Service Code")]
        USCUtilityServiceCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VEC:Vehicle Category")]
        VECVehicleCategory,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VCP:Vehicle Charge Purpose Type")]
        VCPVehicleChargePurposeType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VCT:Vehicle Coverage Type")]
        VCTVehicleCoverageType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VLI:Vehicle Location Information Type")]
        VLIVehicleLocationInformationType,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VWF:Vehicle Where At Facility")]
        VWFVehicleWhereAtFacility,
    }
}

namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    public enum Enum_OpenTravelCodelist {
        
        [System.Xml.Serialization.XmlEnumAttribute("ADT:Additional Detail Type")]
        ADTAdditionalDetailType,
        
        [System.Xml.Serialization.XmlEnumAttribute("OPR:Additional Operation Info")]
        OPRAdditionalOperationInfo,
        
        [System.Xml.Serialization.XmlEnumAttribute("AUT:Address Use Type")]
        AUTAddressUseType,
        
        [System.Xml.Serialization.XmlEnumAttribute("AQC:Age Qualifying Code")]
        AQCAgeQualifyingCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("ROW:Air Row Type")]
        ROWAirRowType,
        
        [System.Xml.Serialization.XmlEnumAttribute("AST:Air Seat Type")]
        ASTAirSeatType,
        
        [System.Xml.Serialization.XmlEnumAttribute("ARC:Architectural Style Code")]
        ARCArchitecturalStyleCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("ACC:Attraction Category Code")]
        ACCAttractionCategoryCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("AMC:Available Meal Category Codes")]
        AMCAvailableMealCategoryCodes,
        
        [System.Xml.Serialization.XmlEnumAttribute("BED:Bed Type")]
        BEDBedType,
        
        [System.Xml.Serialization.XmlEnumAttribute("BEV:Beverage Code")]
        BEVBeverageCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("BCT:Booking Channel Type")]
        BCTBookingChannelType,
        
        [System.Xml.Serialization.XmlEnumAttribute("BIL:Booking Information List")]
        BILBookingInformationList,
        
        [System.Xml.Serialization.XmlEnumAttribute("BUS:Business Srvc Type")]
        BUSBusinessSrvcType,
        
        [System.Xml.Serialization.XmlEnumAttribute("CBF:Cabin Filters")]
        CBFCabinFilters,
        
        [System.Xml.Serialization.XmlEnumAttribute("CDT:Card Type")]
        CDTCardType,
        
        [System.Xml.Serialization.XmlEnumAttribute("CQC:Category Qualifier Code")]
        CQCCategoryQualifierCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("CHG:Charge Type")]
        CHGChargeType,
        
        [System.Xml.Serialization.XmlEnumAttribute("CLT:Communication Location Type")]
        CLTCommunicationLocationType,
        
        [System.Xml.Serialization.XmlEnumAttribute("CON:Contact Location")]
        CONContactLocation,
        
        [System.Xml.Serialization.XmlEnumAttribute("CSC:Contact Srvc Code")]
        CSCContactSrvcCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("CTT:Content Code")]
        CTTContentCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("CFC:Content Format Code")]
        CFCContentFormatCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("CNT:Count Category")]
        CNTCountCategory,
        
        [System.Xml.Serialization.XmlEnumAttribute("COV:Coverage Type")]
        COVCoverageType,
        
        [System.Xml.Serialization.XmlEnumAttribute("CRD:Cruise Document Type")]
        CRDCruiseDocumentType,
        
        [System.Xml.Serialization.XmlEnumAttribute("CPK:Cruise Package Code")]
        CPKCruisePackageCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("CPT:Cruise Profile Type")]
        CPTCruiseProfileType,
        
        [System.Xml.Serialization.XmlEnumAttribute("DEC:Decline Reason")]
        DECDeclineReason,
        
        [System.Xml.Serialization.XmlEnumAttribute("DSP:Destination Service Provider Type")]
        DSPDestinationServiceProviderType,
        
        [System.Xml.Serialization.XmlEnumAttribute("DIS:Discounts Available")]
        DISDiscountsAvailable,
        
        [System.Xml.Serialization.XmlEnumAttribute("DTB:Distribution Type")]
        DTBDistributionType,
        
        [System.Xml.Serialization.XmlEnumAttribute("DOC:Document Type")]
        DOCDocumentType,
        
        [System.Xml.Serialization.XmlEnumAttribute("EAT:Email Address Type")]
        EATEmailAddressType,
        
        [System.Xml.Serialization.XmlEnumAttribute("EAC:EMD Application Code")]
        EACEMDApplicationCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("ECF:EMD Carrier Fee Type")]
        ECFEMDCarrierFeeType,
        
        [System.Xml.Serialization.XmlEnumAttribute("ECT:EMD Commission Type")]
        ECTEMDCommissionType,
        
        [System.Xml.Serialization.XmlEnumAttribute("ERI:EMD Reason For Issuance")]
        ERIEMDReasonForIssuance,
        
        [System.Xml.Serialization.XmlEnumAttribute("ETM:EMD Ticketing Mode")]
        ETMEMDTicketingMode,
        
        [System.Xml.Serialization.XmlEnumAttribute("EMP:Employee Status")]
        EMPEmployeeStatus,
        
        [System.Xml.Serialization.XmlEnumAttribute("ENR:Enrollment Method")]
        ENREnrollmentMethod,
        
        [System.Xml.Serialization.XmlEnumAttribute("EQP:Equipment Type")]
        EQPEquipmentType,
        
        [System.Xml.Serialization.XmlEnumAttribute("EWT:Error Warning Type")]
        EWTErrorWarningType,
        
        [System.Xml.Serialization.XmlEnumAttribute("EVT:Event Charge")]
        EVTEventCharge,
        
        [System.Xml.Serialization.XmlEnumAttribute("ETT:Event Type")]
        ETTEventType,
        
        [System.Xml.Serialization.XmlEnumAttribute("EXH:Exhibit Type")]
        EXHExhibitType,
        
        [System.Xml.Serialization.XmlEnumAttribute("FAQ:Fare Qualifier")]
        FAQFareQualifier,
        
        [System.Xml.Serialization.XmlEnumAttribute("FAR:Fare Restriction")]
        FARFareRestriction,
        
        [System.Xml.Serialization.XmlEnumAttribute("FTT:Fee Tax Type")]
        FTTFeeTaxType,
        
        [System.Xml.Serialization.XmlEnumAttribute("FDC:Flight Delay Code")]
        FDCFlightDelayCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("FSC:Flight Service Code")]
        FSCFlightServiceCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("FMT:Format Type")]
        FMTFormatType,
        
        [System.Xml.Serialization.XmlEnumAttribute("GRI:Guest Room Info")]
        GRIGuestRoomInfo,
        
        [System.Xml.Serialization.XmlEnumAttribute("HAC:Hotel Amenity Code")]
        HACHotelAmenityCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("GUE:Hotel Guest Type")]
        GUEHotelGuestType,
        
        [System.Xml.Serialization.XmlEnumAttribute("HIC:Hotel Information Code")]
        HICHotelInformationCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("HST:Hotel Status Code")]
        HSTHotelStatusCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("IPC:Index Point Code")]
        IPCIndexPointCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("ITR:Information To Return")]
        ITRInformationToReturn,
        
        [System.Xml.Serialization.XmlEnumAttribute("INF:Information Type")]
        INFInformationType,
        
        [System.Xml.Serialization.XmlEnumAttribute("IBT:Inventory Block Type")]
        IBTInventoryBlockType,
        
        [System.Xml.Serialization.XmlEnumAttribute("LOS:Level of Service")]
        LOSLevelofService,
        
        [System.Xml.Serialization.XmlEnumAttribute("IBS:Inventory Block Status")]
        IBSInventoryBlockStatus,
        
        [System.Xml.Serialization.XmlEnumAttribute("INV:Inventory Count Type")]
        INVInventoryCountType,
        
        [System.Xml.Serialization.XmlEnumAttribute(":PAYMENT CARD ISSUER")]
        PAYMENTCARDISSUER,
        
        [System.Xml.Serialization.XmlEnumAttribute(":Credit Card Category")]
        CreditCardCategory,
        
        [System.Xml.Serialization.XmlEnumAttribute("KDF:Key Decision Factors")]
        KDFKeyDecisionFactors,
        
        [System.Xml.Serialization.XmlEnumAttribute("LTC:Link Type Code")]
        LTCLinkTypeCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("LOC:Location Category Codes")]
        LOCLocationCategoryCodes,
        
        [System.Xml.Serialization.XmlEnumAttribute("CUI:Main Cuisine Code")]
        CUIMainCuisineCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("MPT:Meal Plan Type")]
        MPTMealPlanType,
        
        [System.Xml.Serialization.XmlEnumAttribute("MRC:Meeting Room Code")]
        MRCMeetingRoomCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("MRF:Meeting Room Format Code")]
        MRFMeetingRoomFormatCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("MCC:Message Content Code")]
        MCCMessageContentCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("MTC:Misc Ticketing Code")]
        MTCMiscTicketingCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("MOD:Modification Type")]
        MODModificationType,
        
        [System.Xml.Serialization.XmlEnumAttribute("NAM:Name Type")]
        NAMNameType,
        
        [System.Xml.Serialization.XmlEnumAttribute("OTC:Option Type Code")]
        OTCOptionTypeCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("OTT:Other Time Type")]
        OTTOtherTimeType,
        
        [System.Xml.Serialization.XmlEnumAttribute("PKG:Package Type")]
        PKGPackageType,
        
        [System.Xml.Serialization.XmlEnumAttribute("PKO:Package Option Type")]
        PKOPackageOptionType,
        
        [System.Xml.Serialization.XmlEnumAttribute("PLC:Participation Level")]
        PLCParticipationLevel,
        
        [System.Xml.Serialization.XmlEnumAttribute("PMT:Payment Type")]
        PMTPaymentType,
        
        [System.Xml.Serialization.XmlEnumAttribute("PET:Pets Policy Code")]
        PETPetsPolicyCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("PLT:Phone Location Type")]
        PLTPhoneLocationType,
        
        [System.Xml.Serialization.XmlEnumAttribute("PTT:Phone Technology Type")]
        PTTPhoneTechnologyType,
        
        [System.Xml.Serialization.XmlEnumAttribute("PUT:Phone Use Type")]
        PUTPhoneUseType,
        
        [System.Xml.Serialization.XmlEnumAttribute("PHY:Disability Feature Code")]
        PHYDisabilityFeatureCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("PIC:Picture Category Code")]
        PICPictureCategoryCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("PAC:Position Accuracy")]
        PACPositionAccuracy,
        
        [System.Xml.Serialization.XmlEnumAttribute("PPC:Pricing Processing Code")]
        PPCPricingProcessingCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("PQC:Pricing Qualifier Code")]
        PQCPricingQualifierCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("PRI:Price Type Code")]
        PRIPriceTypeCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("PST:Profile Status")]
        PSTProfileStatus,
        
        [System.Xml.Serialization.XmlEnumAttribute("PRT:Profile Type")]
        PRTProfileType,
        
        [System.Xml.Serialization.XmlEnumAttribute("PCT:Property Class Type")]
        PCTPropertyClassType,
        
        [System.Xml.Serialization.XmlEnumAttribute("PRX:Proximity")]
        PRXProximity,
        
        [System.Xml.Serialization.XmlEnumAttribute("QCC:Question Category")]
        QCCQuestionCategory,
        
        [System.Xml.Serialization.XmlEnumAttribute("QST:Question Type")]
        QSTQuestionType,
        
        [System.Xml.Serialization.XmlEnumAttribute("RAT:Rail Amenity Type")]
        RATRailAmenityType,
        
        [System.Xml.Serialization.XmlEnumAttribute("RAN:Rail Ancillary Services")]
        RANRailAncillaryServices,
        
        [System.Xml.Serialization.XmlEnumAttribute("PXC:Rail Passenger Type Code")]
        PXCRailPassengerTypeCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("RTC:Rate Category")]
        RTCRateCategory,
        
        [System.Xml.Serialization.XmlEnumAttribute("RMO:Rate Mode")]
        RMORateMode,
        
        [System.Xml.Serialization.XmlEnumAttribute("RPT:Rate Plan Type")]
        RPTRatePlanType,
        
        [System.Xml.Serialization.XmlEnumAttribute("RST:Recreation Srvc Type")]
        RSTRecreationSrvcType,
        
        [System.Xml.Serialization.XmlEnumAttribute("REC:Recreation Srvc Detail Code")]
        RECRecreationSrvcDetailCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("REF:Reference Point Category Code")]
        REFReferencePointCategoryCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("REL:Relationship")]
        RELRelationship,
        
        [System.Xml.Serialization.XmlEnumAttribute("RAC:Rental Action Code")]
        RACRentalActionCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("RQC:Requested Info Code")]
        RQCRequestedInfoCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("RBT:Reservation Billing Type")]
        RBTReservationBillingType,
        
        [System.Xml.Serialization.XmlEnumAttribute("RBD:Res Book Designator Status Code")]
        RBDResBookDesignatorStatusCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("RMC:Reservation Method Code")]
        RMCReservationMethodCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("RES:Restaurant Category Code")]
        RESRestaurantCategoryCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("RPC:Restaurant Policy Code")]
        RPCRestaurantPolicyCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("RSI:Restaurant Srvc Info")]
        RSIRestaurantSrvcInfo,
        
        [System.Xml.Serialization.XmlEnumAttribute("RCC:Revenue Category Code")]
        RCCRevenueCategoryCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("RMA:Room Amenity Type")]
        RMARoomAmenityType,
        
        [System.Xml.Serialization.XmlEnumAttribute("RLT:Room Location Type")]
        RLTRoomLocationType,
        
        [System.Xml.Serialization.XmlEnumAttribute("RVT:Room View Type")]
        RVTRoomViewType,
        
        [System.Xml.Serialization.XmlEnumAttribute("RUL:Rule Type")]
        RULRuleType,
        
        [System.Xml.Serialization.XmlEnumAttribute("SAI:Sailing Description Code")]
        SAISailingDescriptionCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("SRF:Search Response Filter")]
        SRFSearchResponseFilter,
        
        [System.Xml.Serialization.XmlEnumAttribute("SAV:Seat Availability")]
        SAVSeatAvailability,
        
        [System.Xml.Serialization.XmlEnumAttribute("STP:Seat Preference")]
        STPSeatPreference,
        
        [System.Xml.Serialization.XmlEnumAttribute("SEC:Security Feature Code")]
        SECSecurityFeatureCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("SEG:Segment Category Code")]
        SEGSegmentCategoryCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("SIZ:Size")]
        SIZSize,
        
        [System.Xml.Serialization.XmlEnumAttribute("SOC:Sort Order Code")]
        SOCSortOrderCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("SRO:Special Remark Option Type")]
        SROSpecialRemarkOptionType,
        
        [System.Xml.Serialization.XmlEnumAttribute("SCC:Stat Category Code")]
        SCCStatCategoryCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("STS:Status")]
        STSStatus,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRC:Traffic Restriction Code")]
        TRCTrafficRestrictionCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("TSC:Train Schedule Code")]
        TSCTrainScheduleCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("TTC:Train Type Code")]
        TTCTrainTypeCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("TMT:Transport Mode Type")]
        TMTTransportModeType,
        
        [System.Xml.Serialization.XmlEnumAttribute("TRP:Transportation Code")]
        TRPTransportationCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("TVP:Travel Purpose")]
        TVPTravelPurpose,
        
        [System.Xml.Serialization.XmlEnumAttribute("TVS:Travel Sector")]
        TVSTravelSector,
        
        [System.Xml.Serialization.XmlEnumAttribute("UIT:Unique Id Type")]
        UITUniqueIdType,
        
        [System.Xml.Serialization.XmlEnumAttribute("UOM:Unit of Measure Code")]
        UOMUnitofMeasureCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("USC:Utility Service Code")]
        USCUtilityServiceCode,
        
        [System.Xml.Serialization.XmlEnumAttribute("VEC:Vehicle Category")]
        VECVehicleCategory,
        
        [System.Xml.Serialization.XmlEnumAttribute("VCP:Vehicle Charge Purpose Type")]
        VCPVehicleChargePurposeType,
        
        [System.Xml.Serialization.XmlEnumAttribute("VCT:Vehicle Coverage Type")]
        VCTVehicleCoverageType,
        
        [System.Xml.Serialization.XmlEnumAttribute("VLI:Vehicle Location Information Type")]
        VLIVehicleLocationInformationType,
        
        [System.Xml.Serialization.XmlEnumAttribute("VWF:Vehicle Where At Facility")]
        VWFVehicleWhereAtFacility,
    }
}

namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    public enum Enum_SeatFacilitiesType_Base {
        
        BulkheadSeatWithMovieScreen,
        
        ElectronicConnectionForLapTopOrFaxMachine,
        
        GeneralFacility,
        
        EconomyComfort,
        
        IndividualAirphone,
        
        [System.Xml.Serialization.XmlEnumAttribute("IndividualMovieScreen-NoChoiceOfMovieSelection")]
        IndividualMovieScreenNoChoiceOfMovieSelection,
        
        [System.Xml.Serialization.XmlEnumAttribute("IndividualVideoScreenChoiceOfMovies,Games,InformationEtc.")]
        IndividualVideoScreenChoiceOfMoviesGamesInformationEtc,
        
        IndividualVideoScreenNoChoice,
        
        [System.Xml.Serialization.XmlEnumAttribute("IndividualVideoScreen-ServicesUnspecified")]
        IndividualVideoScreenServicesUnspecified,
        
        LegRestAvailable,
        
        IndividualVideoScreen,
        
        LegSpaceSeat,
        
        ChargeableSeat,
        
        ConditionalChargeableSeat,
        
        [System.Xml.Serialization.XmlEnumAttribute("NoFacilitySeat(IndifferentSeat)")]
        NoFacilitySeatIndifferentSeat,
        
        ExtraSeatForComfortArmRestCanBeRaised,
        
        PetInCabin,
        
        [System.Xml.Serialization.XmlEnumAttribute("PreferredSeat/PreferentialSeat")]
        PreferredSeatPreferentialSeat,
        
        SeatInQuietZone,
        
        SeatSuitableForAdultWithInfant,
        
        SeatSuitableForUnaccompaniedMinors,
        
        SeatWithBassinetFacility,
        
        [System.Xml.Serialization.XmlEnumAttribute("SeatWithFacilitiesForHandicapped/IncapacitatedPassenger")]
        SeatWithFacilitiesForHandicappedIncapacitatedPassenger,
        
        SeatWithAirbagInSeatBelt,
        
        SeatWithMovieView,
        
        SmokingSeat,
        
        NonSmokingSeat,
        
        FrontOfCabin,
        
        BlockedSeatForPreferredPassengerInAdjacentSeat,
        
        EconomyClassSuite,
        
        BusinessClassSuite,
        
        FirstClassSuite,
        
        PremiumEconomySuite,
        
        SuitableForChildRestraintForwardFacing,
        
        AdjacentSeatBlockedForInfant,
        
        SuitableForChildRestraintAftFacing,
        
        RearFacingLieFlatSeat,
        
        LeftFacingLieFlatSeatLeftAngle,
        
        LieFlatSeat,
        
        LeftFacingLieFlatSeat,
        
        RightFacingLieFlatSeat,
        
        SuitableForMusicalInstrumentLarge,
        
        SuitableForMusicalInstrumentExtraLarge,
        
        SkyCouch,
        
        USBPowerPort,
        
        LeftFacingFlatBed,
        
        RightFacingFlatBed,
        
        ForwardFacingFlatBed,
        
        BackwardFacingFlatBed,
        
        LeftFacingFlatBedLeftAngle,
        
        RightFacingFlatBedRightAngle,
        
        Other_,
    }
}

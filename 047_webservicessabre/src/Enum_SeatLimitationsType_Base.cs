namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    public enum Enum_SeatLimitationsType_Base {
        
        CrewSeat,
        
        Deportee,
        
        [System.Xml.Serialization.XmlEnumAttribute("GroupSeat-OfferedToTravelersBelongingToAGroup")]
        GroupSeatOfferedToTravelersBelongingToAGroup,
        
        JumpSeat,
        
        LimitedComfort,
        
        NotAllowedForInfants,
        
        NotAllowedForMedical,
        
        NotAllowedForUnaccompaniedMinors,
        
        RearFacingSeat,
        
        RestrictedGeneral,
        
        NotAWindowSeat,
        
        RestrictedRecline,
        
        [System.Xml.Serialization.XmlEnumAttribute("RestrictedSeat-OfferedOnLong-HaulSegments")]
        RestrictedSeatOfferedOnLongHaulSegments,
        
        SeatNotSuitableForChild,
        
        [System.Xml.Serialization.XmlEnumAttribute("SeatToBeLeftVacant/OfferedLast")]
        SeatToBeLeftVacantOfferedLast,
        
        SeatWithoutMovieView,
        
        WindowSeatWithoutWindow,
        
        NotFitted,
        
        NoReclineSeat,
        
        LimitedReclineSeat,
        
        NoSeatAirphone,
        
        NoSeatBar,
        
        BrokenSeat,
        
        NoSeatCloset,
        
        ConditionalSeatContactAirline,
        
        NoSeatExitDoor,
        
        NoSeatEmergencyExit,
        
        [System.Xml.Serialization.XmlEnumAttribute("NoSeat Galley")]
        NoSeatGalley,
        
        DesignatedForAdditionalJumpSeat,
        
        BulkheadNoSeat,
        
        NoSeatLavatory,
        
        NoSeatLuggageStorage,
        
        NoSeatStorageSpace,
        
        NoSeatStairsToUpperDeck,
        
        NoSeatTable,
        
        BufferZoneSeat,
        
        Other_,
    }
}

namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    public enum Enum_SeatOccupationType_Base {
        
        AdvancedBoardingPassSeat,
        
        AdvancedSeatSelectionSeat,
        
        [System.Xml.Serialization.XmlEnumAttribute("Check-InReservedSeat")]
        CheckInReservedSeat,
        
        CourtesyReservedSeat,
        
        DownlineProtectedSeats,
        
        ExtraSeat,
        
        NoSeatHere,
        
        ProtectedSeat,
        
        ReservedSeatGeneric,
        
        SeatBlockedForAirportUse,
        
        SeatBlockedForOtherReason,
        
        SeatBlockedForThroughPassengerBoarded,
        
        [System.Xml.Serialization.XmlEnumAttribute("SeatBlockedFor/WithDeadload")]
        SeatBlockedForWithDeadload,
        
        [System.Xml.Serialization.XmlEnumAttribute("SeatForGroupPre-Allocation")]
        SeatForGroupPreAllocation,
        
        SeatIsFree,
        
        [System.Xml.Serialization.XmlEnumAttribute("SeatIsNotAvailableForInterlineThroughCheck-In")]
        SeatIsNotAvailableForInterlineThroughCheckIn,
        
        SeatIsNotAvailableForPartnerAirlinesUse,
        
        SeatIsOccupied,
        
        SeatOccupiedForMedicalReasons,
        
        SeatProtectedForCodeSharing,
        
        [System.Xml.Serialization.XmlEnumAttribute("TransitPassenger-SeatOccupiedByATransitPassengerOrLoad")]
        TransitPassengerSeatOccupiedByATransitPassengerOrLoad,
        
        UplineProtectedSeat,
        
        Other_,
    }
}

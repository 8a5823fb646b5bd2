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
        // the names below are used by callers in this tree
        A = 23,
        B = 24,
        C = 25,
        D = 26,
        E = 27,
        F = 28,
        G = 29,
        H = 30,
        I = 31,
        J = 32,
        K = 33,
        L = 34,
        M = 35,
        N = 36,
        O = 37,
        P = 38,
        Q = 39,
        R = 40,
        S = 41,
        T = 42,
        U = 43,
        V = 44,
        W = 45,
    }
}

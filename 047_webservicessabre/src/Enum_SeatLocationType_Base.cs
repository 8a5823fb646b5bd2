namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    public enum Enum_SeatLocationType_Base {
        
        AddedSeat,
        
        AisleSeat,
        
        BehindGalleySeat,
        
        BehindToiletSeat,
        
        BulkheadSeat,
        
        [System.Xml.Serialization.XmlEnumAttribute("CenterSectionSeat(S)")]
        CenterSectionSeatS,
        
        InFrontOfGalleySeat,
        
        InFrontOfToiletSeat,
        
        LeftSideOfAircraft,
        
        NearGalleySeat,
        
        NearToiletSeat,
        
        NoSeatAtThisLocation,
        
        CenterSeat,
        
        [System.Xml.Serialization.XmlEnumAttribute("NoSeat-AccessToHandicappedLavatory")]
        NoSeatAccessToHandicappedLavatory,
        
        [System.Xml.Serialization.XmlEnumAttribute("OverWingSeat(S)")]
        OverWingSeatS,
        
        SeatAdjacentToBar,
        
        SeatAdjacentToCloset,
        
        SeatAdjacentToGalley,
        
        SeatAdjacentToLavatory,
        
        SeatAdjacentToStairsToUpperDeck,
        
        SeatAdjacentToTable,
        
        InsideAisleSeats,
        
        MiddleSeat,
        
        [System.Xml.Serialization.XmlEnumAttribute("RightSideOf Aircraft")]
        RightSideOfAircraft,
        
        UpperDeck,
        
        Window,
        
        WindowAndAisleTogether,
        
        TailSectionOfAircraft,
        
        ExitRowSeat,
        
        AdjacentAisleSeat,
        
        AllAvailbaleAisleSeats,
        
        AllAvailableWindowSeats,
        
        NonSmokingAisle,
        
        NonSmokingWindow,
        
        NonSmokingBulkhead,
        
        AisleBulkhead,
        
        OnlyAvailableSeats,
        
        Oxygen,
        
        UnaccompaniedMinor,
        
        LapChild,
        
        ServiceAnimal,
        
        PetInCabin,
        
        ForwardEndOfCabin,
        
        Other_,
    }
}

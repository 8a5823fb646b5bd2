namespace webservices.sabre {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    public enum Enum_SeatReqType_Base {

        /// <remarks/>
        AdjacentAisleSeat,

        /// <remarks/>
        AisleSeat,

        /// <remarks/>
        AllAvailableAisleSeats,

        /// <remarks/>
        AllAvailableWindowSeats,

        /// <remarks/>
        BulkheadSeat,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CenterSectionSeat(s)")]
        CenterSectionSeats,

        /// <remarks/>
        ElectronicConnectionForLapTopOrFaxMachine,

        /// <remarks/>
        ExitRowSeat,

        /// <remarks/>
        NonsmokingSeat,

        /// <remarks/>
        NotAllowedForInfants,

        /// <remarks/>
        NotAllowedForMedical,

        /// <remarks/>
        OnlyAvailableSeats,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PreferredSeat/PreferentialSeat")]
        PreferredSeatPreferentialSeat,

        /// <remarks/>
        SeatSuitableForAdultWithInfant,

        /// <remarks/>
        SeatSuitableForUnaccompaniedMinors,

        /// <remarks/>
        SeatWithBassinetFacility,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SeatWithFacilitiesForHandicapped/IncapacitatedPassenger")]
        SeatWithFacilitiesForHandicappedIncapacitatedPassenger,

        /// <remarks/>
        SmokingSeat,

        /// <remarks/>
        Window,

        /// <remarks/>
        WindowAndAisleTogether,

        /// <remarks/>
        ChargeableSeat,

        /// <remarks/>
        NonsmokingAisle,

        /// <remarks/>
        NonsmokingWindow,

        /// <remarks/>
        NonSmokingBulkhead,

        /// <remarks/>
        WindowBulkhead,

        /// <remarks/>
        AisleBulkhead,

        /// <remarks/>
        Oxygen,

        /// <remarks/>
        UnaccompaniedMinor,

        /// <remarks/>
        LapChild,

        /// <remarks/>
        ServiceAnimal,

        /// <remarks/>
        PetInCabin,

        /// <remarks/>
        Other_,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    public enum Enum_SeatRowType_Base {

        /// <remarks/>
        BufferRow,

        /// <remarks/>
        ExitLeft,

        /// <remarks/>
        ExitRight,

        /// <remarks/>
        ExitRow,

        /// <remarks/>
        ExitRowWithCabinFacilitiesInADesignatedColumn,

        /// <remarks/>
        ExitRowWithCabinFacilitiesInAnUndesignatedColumn,

        /// <remarks/>
        ExtraLegRoom,

        /// <remarks/>
        IndifferentRow,

        /// <remarks/>
        LowerdeckRow,

        /// <remarks/>
        MaindeckRow,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("No-SmokingRow")]
        NoSmokingRow,

        /// <remarks/>
        NotOverwingRow,

        /// <remarks/>
        OverwingRow,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PreferredRow/PreferentialRow")]
        PreferredRowPreferentialRow,

        /// <remarks/>
        RowDoesNotExist,

        /// <remarks/>
        RowWithCabinFacilitiesInADesignatedColumn,

        /// <remarks/>
        RowWithCabinFacilitiesInAnUndesignatedColumn,

        /// <remarks/>
        RowWithMovieScreen,

        /// <remarks/>
        SeatRestrictionsApplyInThisRow,

        /// <remarks/>
        SmokingRow,

        /// <remarks/>
        UpperdeckRow,

        /// <remarks/>
        Other_,
    }
}

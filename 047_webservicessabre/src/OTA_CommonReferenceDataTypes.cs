namespace webservices.sabre {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    public enum Enum_URL_Context_Base {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Company Website")]
        CompanyWebsite,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Descriptive Information")]
        DescriptiveInformation,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("More Information")]
        MoreInformation,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Reference Authority")]
        ReferenceAuthority,

        /// <remarks/>
        Other_,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    public enum Enum_TargetProcessingSystem_Base {

        /// <remarks/>
        Production,

        /// <remarks/>
        Staging,

        /// <remarks/>
        Test,

        /// <remarks/>
        Other_,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    public enum Enum_UniqueID_Type_Base {

        /// <remarks/>
        Acquirer,

        /// <remarks/>
        Airline,

        /// <remarks/>
        Alliance,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Associated Itinerary Reservation")]
        AssociatedItineraryReservation,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Associated Reservation")]
        AssociatedReservation,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Associated Shared Reservation")]
        AssociatedSharedReservation,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Booking Agent")]
        BookingAgent,

        /// <remarks/>
        Cancellation,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Car Rental")]
        CarRental,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Child Reference")]
        ChildReference,

        /// <remarks/>
        Company,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Confirmation Number")]
        ConfirmationNumber,

        /// <remarks/>
        Contract,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Corporation Representative")]
        CorporationRepresentative,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CRO (Customer Reservations Office)")]
        CROCustomerReservationsOffice,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Cruise Line")]
        CruiseLine,

        /// <remarks/>
        Customer,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Divided Reservation")]
        DividedReservation,

        /// <remarks/>
        Distributor,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ERSP (Electronic Reservation Service Provider)")]
        ERSPElectronicReservationServiceProvider,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Fare Quote")]
        FareQuote,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Ground Transportation Supplier")]
        GroundTransportationSupplier,

        /// <remarks/>
        Group,

        /// <remarks/>
        Hotel,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Insurance Agency")]
        InsuranceAgency,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Insurance Agent")]
        InsuranceAgent,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Internet Broker")]
        InternetBroker,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Linked Reference")]
        LinkedReference,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Master Reference")]
        MasterReference,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Meeting Planning Agency")]
        MeetingPlanningAgency,

        /// <remarks/>
        Merchant,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Parent Reference")]
        ParentReference,

        /// <remarks/>
        Profile,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Provisional Reservation")]
        ProvisionalReservation,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Purged Master Reference")]
        PurgedMasterReference,

        /// <remarks/>
        Reference,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Reissue/Refund Quote")]
        ReissueRefundQuote,

        /// <remarks/>
        Reservation,

        /// <remarks/>
        Ticket,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tour Operator")]
        TourOperator,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Travel Agency")]
        TravelAgency,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Travel Agent PNR")]
        TravelAgentPNR,

        /// <remarks/>
        Wholesaler,

        /// <remarks/>
        Other_,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
    public enum Enum_TravelSector {

        /// <remarks/>
        Air,

        /// <remarks/>
        Car,

        /// <remarks/>
        Cruise,

        /// <remarks/>
        Excursion,

        /// <remarks/>
        Ferry,

        /// <remarks/>
        Golf,

        /// <remarks/>
        GroundTransport,

        /// <remarks/>
        Hotel,

        /// <remarks/>
        Insurance,

        /// <remarks/>
        Rail,

        /// <remarks/>
        Tour,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    public enum Enum_TravelSector_Base {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Activity/Attraction/Theme Park")]
        ActivityAttractionThemePark,

        /// <remarks/>
        Airline,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Bed And Breakfast/Hostel")]
        BedAndBreakfastHostel,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Car Rental")]
        CarRental,

        /// <remarks/>
        Casino,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Convention/Visitor Bureau")]
        ConventionVisitorBureau,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Cruise Line")]
        CruiseLine,

        /// <remarks/>
        Ferry,

        /// <remarks/>
        Golf,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Ground Transportation: Black Car/Limousine")]
        GroundTransportationBlackCarLimousine,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Ground Transportation: Bus/Taxi")]
        GroundTransportationBusTaxi,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Hotel/Resort")]
        HotelResort,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Multi Modal Packages")]
        MultiModalPackages,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Passenger Rail Line")]
        PassengerRailLine,

        /// <remarks/>
        Restaurant,

        /// <remarks/>
        Spa,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tour Operator: Day Tour")]
        TourOperatorDayTour,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Tour Operator: Package Tour")]
        TourOperatorPackageTour,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Travel Agent")]
        TravelAgent,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Travel Market Research Organization")]
        TravelMarketResearchOrganization,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Travel Insurance")]
        TravelInsurance,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Travel Media")]
        TravelMedia,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Vacation Rental")]
        VacationRental,

        /// <remarks/>
        Other_,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    public enum Enum_TransactionStatus {

        /// <remarks/>
        Start,

        /// <remarks/>
        End,

        /// <remarks/>
        Rollback,

        /// <remarks/>
        InSeries,

        /// <remarks/>
        Continuation,

        /// <remarks/>
        Subsequent,
    }
}

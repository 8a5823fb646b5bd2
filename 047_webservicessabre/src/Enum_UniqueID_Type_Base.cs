namespace webservices.sabre
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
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
}

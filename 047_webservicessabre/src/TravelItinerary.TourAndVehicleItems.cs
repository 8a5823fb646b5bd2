namespace webservices.sabre {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemSurfaceFlightSegmentMarketingAirline1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemTour1 {

        public TravelItineraryItineraryInfoItemTourTourDetails3 TourDetails;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DayOfWeekInd;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureDateTime;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MergedSegmentInd;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NumberInParty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsPast;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPastSpecified;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemTourTourDetails3 {

        [System.Xml.Serialization.XmlElementAttribute("ConfirmationNumber")]
        public string[] ConfirmationNumber;

        [System.Xml.Serialization.XmlElementAttribute("Duration")]
        public TravelItineraryItineraryInfoItemTourTourDetailsDuration1[] Duration;

        [System.Xml.Serialization.XmlElementAttribute("Extensions")]
        public string[] Extensions;

        [System.Xml.Serialization.XmlElementAttribute("Features")]
        public string[] Features;

        public TravelItineraryItineraryInfoItemTourTourDetailsHotelInformation1 HotelInformation;

        [System.Xml.Serialization.XmlElementAttribute("Location")]
        public string[] Location;

        [System.Xml.Serialization.XmlElementAttribute("Meals")]
        public string[] Meals;

        [System.Xml.Serialization.XmlElementAttribute("Options")]
        public string[] Options;

        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public TravelItineraryItineraryInfoItemTourTourDetailsPrice1[] Price;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] ServiceInformation;

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] VehicleInformation;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCityName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Vendor;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemTourTourDetailsHotelInformationRoom1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OccupancyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemVehicle1 {

        public string ConfirmationNumber;

        public string DirectConnect;

        public TravelItineraryItineraryInfoItemVehiclePOS1 POS;

        public TravelItineraryItineraryInfoItemVehicleVehRentalCore1 VehRentalCore;

        public TravelItineraryItineraryInfoItemVehicleVehVendorAvail1 VehVendorAvail;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DayOfWeekInd;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MergedSegmentInd;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsPast;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPastSpecified;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemVehicleVehRentalCore1 {

        public TravelItineraryItineraryInfoItemVehicleVehRentalCoreDropOffLocationDetails1 DropOffLocationDetails;

        public TravelItineraryItineraryInfoItemVehicleVehRentalCoreFlightSegment1 FlightSegment;

        public TravelItineraryItineraryInfoItemVehicleVehRentalCoreLocationDetails1 LocationDetails;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PickUpDateTime;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PickUpDay;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReturnDateTime;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemVehicleVehRentalCoreFlightSegmentMarketingAirline1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemVehicleVehRentalCoreLocationDetails1 {

        public TravelItineraryItineraryInfoItemVehicleVehRentalCoreLocationDetailsContactNumbers1 ContactNumbers;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtendedLocationCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationName;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemVehicleVehRentalCoreLocationDetailsContactNumbersContactNumber1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fax;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Phone;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemVehicleVehVendorAvailVehResCoreCollectionDeliveryInfoCollectionInfo1 {

        public TravelItineraryItineraryInfoItemVehicleVehVendorAvailVehResCoreCollectionDeliveryInfoCollectionInfoAddress1 Address;

        public TravelItineraryItineraryInfoItemVehicleVehVendorAvailVehResCoreCollectionDeliveryInfoCollectionInfoContactNumbers1 ContactNumbers;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SiteID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SiteName;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemVehicleVehVendorAvailVehResCoreCollectionDeliveryInfoCollectionInfoAddress1 {

        public string AddressLine;

        public string CityName;

        public string CountryCode;

        public string PostalCode;

        public TravelItineraryItineraryInfoItemVehicleVehVendorAvailVehResCoreCollectionDeliveryInfoCollectionInfoAddressStateCountyProv1 StateCountyProv;

        public string StreetNmbr;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemVehicleVehVendorAvailVehResCoreCollectionDeliveryInfoDeliveryInfo1 {

        public TravelItineraryItineraryInfoItemVehicleVehVendorAvailVehResCoreCollectionDeliveryInfoDeliveryInfoAddress1 Address;

        public string CollectionFee;

        public TravelItineraryItineraryInfoItemVehicleVehVendorAvailVehResCoreCollectionDeliveryInfoDeliveryInfoContactNumbers1 ContactNumbers;

        public string Text;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SiteID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SiteName;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemVehicleVehVendorAvailVehResCoreCollectionDeliveryInfoDeliveryInfoAddress1 {

        public string AddressLine;

        public string CityName;

        public string CountryCode;

        public string PostalCode;

        public TravelItineraryItineraryInfoItemVehicleVehVendorAvailVehResCoreCollectionDeliveryInfoDeliveryInfoAddressStateCountyProv1 StateCountyProv;

        public string StreetNmbr;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemVehicleVehVendorAvailVehResCoreGuaranteePrepaid1 {

        [System.Xml.Serialization.XmlElementAttribute("CancellationRefundAmount")]
        public TravelItineraryItineraryInfoItemVehicleVehVendorAvailVehResCoreGuaranteePrepaidCancellationRefundAmount1[] CancellationRefundAmount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AmountPercentage;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Ind;
    }
}

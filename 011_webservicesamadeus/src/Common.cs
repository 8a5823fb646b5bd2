using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    #pragma warning disable CA1050

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "TourServiceDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("TourServiceDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class TourServiceDetailsType1
    {
        public ItemNumberTypeU1 sequenceNumberInfo;
        [XmlArrayItemAttribute("quantityActionDetails", IsNullable = false)]
        public QuantityAndActionDetailsTypeU1[] statusQuantityInfo;
        public AdditionalProductDetailsTypeU1 productInfo;
        public ReservationControlInformationTypeU1 confirmationInfo;
        [XmlElementAttribute("passengerAssociation")]
        public ReferenceInfoType_25422S1[] passengerAssociation;
        [XmlElementAttribute("serviceDetails")]
        public TourServiceDetailsTypeServiceDetails1[] serviceDetails;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ItemNumberTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("ItemNumberTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ItemNumberTypeU1
    {
        public ItemNumberIdentificationTypeU_46320C1 itemIdentification;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ItemNumberIdentificationTypeU_46320C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("ItemNumberIdentificationTypeU_46320C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ItemNumberIdentificationTypeU_46320C1
    {
        [XmlElementAttribute(DataType = "integer")]
        public string itemID;
        public string itemIDQualifier;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    public class TourServiceDetailsTypeServiceDetails1
    {
        public IxteLixoductInformationTypeU_25428S1 serviceInfo;
        public QuantityType_25433S1 serviceDurationInfo;
        [XmlElementAttribute("accomodationDetails")]
        public TourServiceDetailsTypeServiceDetailsAccomodationDetails1[] accomodationDetails;
        public TourServiceDetailsTypeServiceDetailsVehiculeDetails1 vehiculeDetails;
        [XmlElementAttribute("transportationDetails")]
        public TourServiceDetailsTypeServiceDetailsTransportationDetails1[] transportationDetails;
        public TourServiceDetailsTypeServiceDetailsProductBCSDetails1 productBCSDetails;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "HotelRoomType_25429S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("HotelRoomType_25429S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class HotelRoomType_25429S1
    {
        public HotelRoomRateInformationType_46329C1 roomRateIdentifier;
        public string bookingCode;
        public NumberOfUnitDetailsTypeI_46330C1 guestCountDetails;
        public string roomTypeOverride;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "HotelRoomRateInformationType_46329C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("HotelRoomRateInformationType_46329C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class HotelRoomRateInformationType_46329C1
    {
        public string roomType;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "NumberOfUnitDetailsTypeI_46330C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("NumberOfUnitDetailsTypeI_46330C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class NumberOfUnitDetailsTypeI_46330C1
    {
        [XmlElementAttribute(DataType = "integer")]
        public string numberOfUnit;
        public string unitQualifier;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "DiningInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("DiningInformationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class DiningInformationType1
    {
        public DiningIdentificationType1 diningIdentification;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "DiningIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("DiningIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class DiningIdentificationType1
    {
        public string diningDescription;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "RangeDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("RangeDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class RangeDetailsTypeU1
    {
        public string rangeQualifier;
        public RangeTypeU1 rangeDetails;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "RangeTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("RangeTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class RangeTypeU1
    {
        public string dataType;
        [XmlElementAttribute(DataType = "integer")]
        public string minOccupancy;
        [XmlElementAttribute(DataType = "integer")]
        public string maxOccupancy;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "VehicleTypeU_25502S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("VehicleTypeU_25502S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class VehicleTypeU_25502S1
    {
        public VehicleInformationTypeU_46439C1 vehiculeDescription;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "VehicleInformationTypeU_46439C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("VehicleInformationTypeU_46439C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class VehicleInformationTypeU_46439C1
    {
        [XmlElementAttribute(DataType = "integer")]
        public string occupancy;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "IxteLixoductInformationTypeI_25434S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("IxteLixoductInformationTypeI_25434S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class IxteLixoductInformationTypeI_25434S1
    {
        public ProductDateTimeTypeI_46338C1 flightDate;
        public CompanyIdentificationTypeI_46335C1 companyDetails;
        public ProductIdentificationDetailsTypeI_46336C1 flightIdentification;
        public ProductTypeDetailsTypeI_46337C1 flightTypeDetails;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ProductDateTimeTypeI_46338C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("ProductDateTimeTypeI_46338C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ProductDateTimeTypeI_46338C1
    {
        public string departureDate;
        public string departureTime;
        public string arrivalDate;
        public string arrivalTime;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CompanyIdentificationTypeI_46335C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("CompanyIdentificationTypeI_46335C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class CompanyIdentificationTypeI_46335C1
    {
        public string marketingCompany;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ProductIdentificationDetailsTypeI_46336C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("ProductIdentificationDetailsTypeI_46336C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ProductIdentificationDetailsTypeI_46336C1
    {
        public string flightNumber;
        public string bookingClass;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ProductTypeDetailsTypeI_46337C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("ProductTypeDetailsTypeI_46337C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ProductTypeDetailsTypeI_46337C1
    {
        public string flightIndicator;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "EquipmentDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("EquipmentDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class EquipmentDetailsTypeU1
    {
        public string type;
        public EquipmentTypeAndSizeTypeU1 sizeTypeDetails;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "EquipmentTypeAndSizeTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("EquipmentTypeAndSizeTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class EquipmentTypeAndSizeTypeU1
    {
        public string description;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SystemDetailsInfoType_25482S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("SystemDetailsInfoType_25482S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class SystemDetailsInfoType_25482S1
    {
        public SystemDetailsTypeI_46415C1 cascadingSystem;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SystemDetailsTypeI_46415C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("SystemDetailsTypeI_46415C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class SystemDetailsTypeI_46415C1
    {
        public string companyId;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FerryBookingDescriptionType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("FerryBookingDescriptionType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class FerryBookingDescriptionType1
    {
        public CompanyInformationType_20151S1 ferryProviderInformation;
        public FerryLegDescriptionType1 itineraryInfoGroup;
        [XmlElementAttribute("accomodationPackageInfoGroup")]
        public FerryAccomodationPackageDescriptionType1[] accomodationPackageInfoGroup;
        public ReservationControlInformationTypeI_20153S1 bookingNumberInformation;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CompanyInformationType_20151S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("CompanyInformationType_20151S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class CompanyInformationType_20151S1
    {
        public string travelSector;
        public string companyCode;
        public string companyName;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FerryLegDescriptionType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("FerryLegDescriptionType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class FerryLegDescriptionType1
    {
        public IxteLixoductInformationTypeU1 sailingDetails;
        public ShipIdentificationType1 shipDescription;
        public StructuredDateTimeInformationType_21109S1 sailingLegCheckInInformation;
        [XmlArrayItemAttribute("referenceDetails", IsNullable = false)]
        public ReferencingDetailsTypeI_45901C1[] passengerAssociation;
        [XmlElementAttribute("priceInfoGroup")]
        public FerryLegDescriptionTypePriceInfoGroup1[] priceInfoGroup;
        [XmlElementAttribute("vehicleInfoGroup")]
        public FerryLegDescriptionTypeVehicleInfoGroup1[] vehicleInfoGroup;
        [XmlElementAttribute("serviceInfoGroup")]
        public FerryLegDescriptionTypeServiceInfoGroup1[] serviceInfoGroup;
        [XmlElementAttribute("animalInfoGroup")]
        public FerryLegDescriptionTypeAnimalInfoGroup1[] animalInfoGroup;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "IxteLixoductInformationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("IxteLixoductInformationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class IxteLixoductInformationTypeU1
    {
        public ProductDateAndTimeTypeU1 itineraryDateTimeInfo;
        [XmlElementAttribute("boardPortDetails")]
        public LocationTypeU1[] boardPortDetails;
        public string lineNumber;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ProductDateAndTimeTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("ProductDateAndTimeTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ProductDateAndTimeTypeU1
    {
        public string departureDate;
        public string departureTime;
        public string arrivalDate;
        public string arrivalTime;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "LocationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("LocationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class LocationTypeU1
    {
        public string code;
        public string name;
        public string qualifier;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ShipIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("ShipIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ShipIdentificationType1
    {
        public ShipIdentificationDetailsType_soldator9C1 shipDetails;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ShipIdentificationDetailsType_soldator9C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("ShipIdentificationDetailsType_soldator9C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ShipIdentificationDetailsType_soldator9C1
    {
        public string name;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "StructuredDateTimeInformationType_21109S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("StructuredDateTimeInformationType_21109S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class StructuredDateTimeInformationType_21109S1
    {
        public StructuredDateTimeType_35730C1 dateTime;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "StructuredDateTimeType_35730C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("StructuredDateTimeType_35730C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class StructuredDateTimeType_35730C1
    {
        public string hour;
        public string minutes;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ReferencingDetailsTypeI_45901C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
    [XmlRootAttribute("ReferencingDetailsTypeI_45901C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
    public class ReferencingDetailsTypeI_45901C1
    {
        public string type;
        public string value;
    }

    #pragma warning restore CA1050
}

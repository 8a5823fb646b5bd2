using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    public class ETR_ParkingType
    {
        public ProviderType1 serviceProvider;

        [System.Xml.Serialization.XmlElementAttribute("identifier")]
        public string[] identifier;

        public ETR_ParkingTypeStart start;

        public ETR_ParkingTypeEnd end;

        public ETR_ParkingTypeTransfer transfer;

        public ETR_ParkingTypeVehicle vehicle;

        public CreationType creation;

        public ModificationType modification;

        public ConfirmationType confirmation;

        [System.Xml.Serialization.XmlElementAttribute("descriptions")]
        public ETR_TransferTypeDescriptions[] descriptions;

        public BookingChannelType bkgChannel;

        public FullOriginSystemType creationChannel;

        public ExternalSystemType externalSystem;

        public SystemInformation creator;

        public string properties;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIP;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string confirmNbr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cancelNbr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string overrideStatus;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MBOProductCode;

        public ETR_ParkingType()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_ParkingTypeStartAddress
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string line;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string complement;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zip;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string latitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string longitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalBox;

        public ETR_ParkingTypeStartAddress()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_ParkingTypeVehicle
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string registration;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string color;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string category;

        public ETR_ParkingTypeVehicle()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    public class ParkingBaseType
    {
        public ProviderType1 serviceProvider;

        [System.Xml.Serialization.XmlElementAttribute("identifier")]
        public string[] identifier;

        public ParkingBaseTypeStart start;

        public ParkingBaseTypeEnd end;

        public ParkingBaseTypeTransfer transfer;

        public ParkingBaseTypeVehicle vehicle;

        [System.Xml.Serialization.XmlElementAttribute("descriptions")]
        public ParkingBaseTypeDescriptions[] descriptions;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIP;

        public ParkingBaseType()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ParkingBaseTypeStartAddress
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string line;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string complement;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zip;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string latitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string longitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalBox;

        public ParkingBaseTypeStartAddress()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ParkingBaseTypeVehicle
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string registration;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string color;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string category;

        public ParkingBaseTypeVehicle()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    public class ETR_LeisureEquipmentType
    {
        public ProviderType1 serviceProvider;

        public ETR_LeisureEquipmentTypeStart start;

        public ETR_LeisureEquipmentTypeEnd end;

        public CreationType creation;

        public ModificationType modification;

        public ConfirmationType confirmation;

        [System.Xml.Serialization.XmlElementAttribute("descriptions")]
        public ETR_TransferTypeDescriptions[] descriptions;

        public BookingChannelType bkgChannel;

        public FullOriginSystemType creationChannel;

        public ExternalSystemType externalSystem;

        public SystemInformation creator;

        public string properties;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIP;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string duration;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string confirmNbr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cancelNbr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string overrideStatus;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MBOProductCode;

        public ETR_LeisureEquipmentType()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_LeisureEquipmentTypeStartAddress
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string line;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string complement;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zip;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string latitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string longitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalBox;

        public ETR_LeisureEquipmentTypeStartAddress()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    public class ETR_VisitType
    {
        public ProviderType1 serviceProvider;

        [System.Xml.Serialization.XmlElementAttribute("seatNbr")]
        public string[] seatNbr;

        public ETR_VisitTypeTicket ticket;

        public ETR_VisitTypeStart start;

        public ETR_VisitTypeValidity validity;

        public CreationType creation;

        public ModificationType modification;

        public ConfirmationType confirmation;

        [System.Xml.Serialization.XmlElementAttribute("descriptions")]
        public ETR_TransferTypeDescriptions[] descriptions;

        public BookingChannelType bkgChannel;

        public FullOriginSystemType creationChannel;

        public ExternalSystemType externalSystem;

        public SystemInformation creator;

        public string properties;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIP;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string confirmNbr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cancelNbr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string overrideStatus;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MBOProductCode;

        public ETR_VisitType()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_VisitTypeStartAddress
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string line;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string complement;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zip;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string latitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string longitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalBox;

        public ETR_VisitTypeStartAddress()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable=true)]
    public class ETR_TaxiType
    {
        public ETR_TaxiTypeServiceProvider serviceProvider;

        public ETR_TaxiTypeStart start;

        public ETR_TaxiTypeEnd end;

        public ETR_TaxiTypeVehicle vehicle;

        public MileageType mileage;

        public ETR_TaxiTypeBaggage baggage;

        public CreationType creation;

        public ModificationType modification;

        public ConfirmationType confirmation;

        [System.Xml.Serialization.XmlElementAttribute("descriptions")]
        public ETR_TransferTypeDescriptions[] descriptions;

        public BookingChannelType bkgChannel;

        public FullOriginSystemType creationChannel;

        public ExternalSystemType externalSystem;

        public SystemInformation creator;

        public string properties;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bkgClass;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NIP;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ETR_TaxiTypeServiceType serviceType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool serviceTypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string confirmNbr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cancelNbr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string overrideStatus;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MBOProductCode;

        public ETR_TaxiType()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_TaxiTypeServiceProviderAddress
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string line;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string complement;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zip;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string latitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string longitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalBox;

        public ETR_TaxiTypeServiceProviderAddress()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_TaxiTypeStartAddress
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string line;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string complement;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zip;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string latitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string longitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalBox;

        public ETR_TaxiTypeStartAddress()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public class ETR_TaxiTypeEndAddress
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string line;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string complement;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zip;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string latitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string longitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cityName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string countryName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string postalBox;

        public ETR_TaxiTypeEndAddress()
        {
        }
    }
}

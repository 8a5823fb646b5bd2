using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "GeneralSegmentType.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute("GeneralSegmentType.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class GeneralSegmentTypePNRB
    {
        public Line Line;
        public GeneralSegmentTypePNRBVendor Vendor;
        public string NumberInParty;
        public GeneralSegmentTypePNRBServiceCity ServiceCity;
        public string ArrivalDepartureIdentifier;
        public string POS;
        public GeneralSegmentTypePNRBAir Air;
        public GeneralSegmentTypePNRBLocation Location;

        public GeneralSegmentTypePNRBOriginLocation OriginLocation;
        public GeneralSegmentTypePNRBDestinationLocation DestinationLocation;

        public string DateTime;
        public string ArrivalDateTime;
        public string ConfirmationNumber;
        [XmlElement("ServiceInformation")]
        public string[] ServiceInformation;

        public string SpaceReserved;

        public string ShipOrVehicleName;
        public GeneralSegmentTypePNRBTour Tour;

        [XmlElement("Text")]
        public string[] Text;

        public string LinkCode;
        [XmlAttribute("isPast")]
        public bool isPast;
        [XmlIgnore()]
        public bool isPastSpecified;
        [XmlAttribute("dayOfWeekInd")]
        public string dayOfWeekInd;
        [XmlAttribute("RPH")]
        public string RPH;
    }
}

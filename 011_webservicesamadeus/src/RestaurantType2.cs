using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "RestaurantType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot("RestaurantType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class RestaurantType2
    {
        public RestaurantTypeMultimediaDescriptions1 MultimediaDescriptions;

        public RelativePositionType1 RelativePosition;

        [XmlArrayItem("OperationSchedule", IsNullable = false)]
        public OperationSchedulesPlusChargeTypeOperationSchedule1[] OperationSchedules;

        [XmlArrayItem("InfoCode", IsNullable = false)]
        public RestaurantTypeInfoCode1[] InfoCodes;

        [XmlArrayItem("CuisineCode", IsNullable = false)]
        public RestaurantTypeCuisineCode1[] CuisineCodes;

        public string DescriptiveText;

        [XmlAttribute] public string RestaurantName;

        [XmlAttribute] public long MaxSeatingCapacity;

        [XmlIgnore] public bool MaxSeatingCapacitySpecified;

        [XmlAttribute] public long MaxSingleParty;

        [XmlIgnore] public bool MaxSinglePartySpecified;

        [XmlAttribute] public string InvCode;

        [XmlAttribute] public bool OfferBreakfast;

        [XmlIgnore] public bool OfferBreakfastSpecified;

        [XmlAttribute] public bool OfferLunch;

        [XmlIgnore] public bool OfferLunchSpecified;

        [XmlAttribute] public bool OfferDinner;

        [XmlIgnore] public bool OfferDinnerSpecified;

        [XmlAttribute] public bool OfferBrunch;

        [XmlIgnore] public bool OfferBrunchSpecified;

        [XmlAttribute] public string ProximityCode;

        [XmlAttribute] public string ID;

        [XmlAttribute] public long Sort;

        [XmlIgnore] public bool SortSpecified;

        [XmlAttribute] public bool ReservationReqInd;

        [XmlIgnore] public bool ReservationReqIndSpecified;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RestaurantTypeMultimediaDescriptions1 : MultimediaDescriptionsType1
    {
        [XmlAttribute]
        public string Attire;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RestaurantTypeInfoCode1
    {
        [XmlAttribute]
        public RestaurantTypeInfoCodeName1 Name;

        [XmlIgnore]
        public bool NameSpecified;

        [XmlAttribute]
        public string Code;

        [XmlAttribute]
        public string CodeDetail;

        [XmlAttribute]
        public bool Removal;

        [XmlIgnore]
        public bool RemovalSpecified;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RestaurantTypeCuisineCode1
    {
        [XmlAttribute] public string Code;

        [XmlAttribute] public string CodeDetail;

        [XmlAttribute] public bool Removal;

        [XmlIgnore] public bool RemovalSpecified;

        [XmlAttribute] public bool IsMain;

        [XmlIgnore] public bool IsMainSpecified;

        [XmlAttribute] public string ExistsCode;
    }
}

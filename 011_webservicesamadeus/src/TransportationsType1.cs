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
    [XmlType(TypeName = "TransportationsType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot("TransportationsType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    [XmlInclude(typeof(RelativePositionType1))]
    public class TransportationsType1
    {
        [XmlArrayItem("Transportation", IsNullable = false)]
        public TransportationTypeTransportation1[] Transportations;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class TransportationTypeTransportation1
    {
        public MultimediaDescriptionsType1 MultimediaDescriptions;

        public OperationSchedulesType1 OperationSchedules;

        public string DescriptiveText;

        [XmlAttribute] public string NotificationRequired;

        [XmlAttribute] public string TransportationCode;

        [XmlAttribute] public string ChargeUnit;

        [XmlAttribute] public bool Included;

        [XmlIgnore] public bool IncludedSpecified;

        [XmlAttribute] public string CodeDetail;

        [XmlAttribute] public bool Removal;

        [XmlIgnore] public bool RemovalSpecified;

        [XmlAttribute] public string Description;

        [XmlAttribute] public string TypicalTravelTime;

        [XmlAttribute] public decimal Amount;

        [XmlIgnore] public bool AmountSpecified;

        [XmlAttribute] public string CurrencyCode;

        [XmlAttribute] public long DecimalPlaces;

        [XmlIgnore] public bool DecimalPlacesSpecified;

        [XmlAttribute] public string ExistsCode;

        [XmlAttribute] public string ID;
    }
}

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
    [XmlType(TypeName = "RelativePositionType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot("RelativePositionType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class RelativePositionType1 : TransportationsType1
    {
        [XmlAttribute] public string Direction;

        [XmlAttribute] public string Distance;

        [XmlAttribute] public DistanceUnitNameType1 DistanceUnitName;

        [XmlIgnore] public bool DistanceUnitNameSpecified;

        [XmlAttribute] public string UnitOfMeasureCode;

        [XmlAttribute] public bool Nearest;

        [XmlIgnore] public bool NearestSpecified;

        [XmlAttribute] public string IndexPointCode;

        [XmlAttribute] public string Name;

        [XmlAttribute] public bool PrimaryIndicator;

        [XmlIgnore] public bool PrimaryIndicatorSpecified;

        [XmlAttribute]
        public RelativePositionTypeToFrom1 ToFrom;

        [XmlIgnore] public bool ToFromSpecified;

        [XmlAttribute] public bool ApproximateDistanceInd;

        [XmlIgnore] public bool ApproximateDistanceIndSpecified;
    }
}

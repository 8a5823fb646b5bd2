using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05")]
    public enum RateQualifierTypeRatePeriod
    {

        Hourly,

        Daily,

        Weekly,

        Monthly,

        WeekendDay,

        Other,

        Package,

        Bundle,

        Total,
    }
}

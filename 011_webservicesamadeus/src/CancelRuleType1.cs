using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CancelRuleType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot("CancelRuleType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class CancelRuleType1
    {
        public PaymentCardType2 PaymentCard;

        [XmlAttribute]
        public string CancelByDate;

        [XmlAttribute]
        public decimal Amount;

        [XmlIgnore]
        public bool AmountSpecified;

        [XmlAttribute]
        public string CurrencyCode;

        [XmlAttribute]
        public long DecimalPlaces;

        [XmlIgnore]
        public bool DecimalPlacesSpecified;

        [XmlAttribute]
        public decimal Percent;

        [XmlIgnore]
        public bool PercentSpecified;

        [XmlAttribute]
        public CancelRuleTypeType1 Type;

        [XmlIgnore]
        public bool TypeSpecified;
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [XmlInclude(typeof(EquipmentTypePref))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "EquipmentType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot("EquipmentType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class EquipmentType2
    {
        [XmlAttribute]
        public string AirEquipType;

        [XmlAttribute]
        public bool ChangeofGauge;

        [XmlIgnore]
        public bool ChangeofGaugeSpecified;

        [XmlText]
        public string Value;
    }
}

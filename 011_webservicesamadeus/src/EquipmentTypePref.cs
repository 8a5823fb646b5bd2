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
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class EquipmentTypePref : EquipmentType2
    {
        [XmlAttribute]
        public PreferLevelType1 PreferLevel;

        [XmlIgnore]
        public bool PreferLevelSpecified;

        [XmlAttribute]
        public bool WideBody;

        [XmlIgnore]
        public bool WideBodySpecified;
    }
}

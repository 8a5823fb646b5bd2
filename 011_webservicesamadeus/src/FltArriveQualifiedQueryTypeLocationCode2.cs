using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class FltArriveQualifiedQueryTypeLocationCode2
    {
        [XmlAttribute()]
        public string PreferencesLevel;

        [XmlAttribute()]
        public string PreferencesContext;

        [XmlAttribute()]
        public string Application;

        [XmlAttribute()]
        public long Area;

        [XmlIgnore]
        public bool AreaSpecified;

        [XmlAttribute()]
        public DistanceUnitListType2 UOM;

        [XmlIgnore]
        public bool UOMSpecified;

        [XmlText()]
        public string Value;
    }
}

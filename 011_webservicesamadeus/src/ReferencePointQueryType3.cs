using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "ReferencePointQueryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("ReferencePointQueryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class ReferencePointQueryType3
    {
        [XmlArrayItem("ReferencePoint", IsNullable = false)]
        public ReferencePointQueryTypeReferencePoint2[] ReferencePoints;

        [XmlElement("Proximity")]
        public ReferencePointQueryTypeProximity2[] Proximity;

        [XmlAttribute()]
        public string PreferencesLevel;

        [XmlAttribute()]
        public string PreferencesContext;
    }
}

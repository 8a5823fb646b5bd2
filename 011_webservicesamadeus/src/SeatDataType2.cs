using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SeatDataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("SeatDataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class SeatDataType2
    {
        /// <remarks/>
        [XmlArrayItem("Description", IsNullable = false)]
        public Description2[] Descriptions;

        /// <remarks/>
        public SizeUnitSimpleType2 UOM;

        /// <remarks/>
        [XmlIgnore()]
        public bool UOMSpecified;

        [XmlElement("Keywords", typeof(SeatDataTypeKeywords2))]
        [XmlElement("SeatPitchLow", typeof(decimal))]
        [XmlElement("SeatWidthLow", typeof(decimal))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items;

        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType25[] ItemsElementName;

        /// <remarks/>
        public SeatDataTypeMarketing2 Marketing;
    }
}

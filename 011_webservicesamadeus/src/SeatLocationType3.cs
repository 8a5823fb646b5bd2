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
    [XmlType(TypeName = "SeatLocationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("SeatLocationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class SeatLocationType3
    {
        /// <remarks/>
        public string Column;

        /// <remarks/>
        public SeatLocationTypeRow2 Row;

        /// <remarks/>
        [XmlArrayItem("Characteristic", IsNullable = false)]
        public SeatLocationTypeCharacteristic2[] Characteristics;

        /// <remarks/>
        public Associations2 Associations;
    }
}

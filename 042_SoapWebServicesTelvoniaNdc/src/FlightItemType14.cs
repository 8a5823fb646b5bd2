using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FlightItemType", Namespace = NamespaceConstants.OrderReshopRS)]
    [XmlRoot("FlightItemType", Namespace = NamespaceConstants.OrderReshopRS, IsNullable = true)]
    public class FlightItemType14
    {
        private string refsField;

        /// <remarks/>
        public GenericPriceType24 Price { get; set; }

        /// <remarks/>
        [XmlElement("OriginDestination")]
        public FlightType14[] OriginDestination { get; set; }

        /// <remarks/>
        public FareDetailType14 FareDetail { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
    }
}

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
    [XmlType(TypeName = "FlightType", Namespace = NamespaceConstants.OrderReshopRS)]
    [XmlRoot("FlightType", Namespace = NamespaceConstants.OrderReshopRS, IsNullable = true)]
    public class FlightType14
    {
        private string originDestinationKeyField;
        private string refsField;

        /// <remarks/>
        [XmlElement(DataType = "ID")]
        public string OriginDestinationKey
        {
            get { return this.originDestinationKeyField; }
            set { this.originDestinationKeyField = value; }
        }

        /// <remarks/>
        public TotalJourney14 TotalJourney { get; set; }

        /// <remarks/>
        [XmlElement("Flight")]
        public FlightTypeFlight14[] Flight { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
    }
 }

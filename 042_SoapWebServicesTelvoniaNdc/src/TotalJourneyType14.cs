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
    [XmlType(TypeName = "TotalJourneyType", Namespace = NamespaceConstants.OrderReshopRS)]
    [XmlRoot("TotalJourneyType", Namespace = NamespaceConstants.OrderReshopRS, IsNullable = true)]
    public class TotalJourneyType14
    {
        private string timeField;
        private string refsField;

        /// <remarks/>
        [XmlElement(DataType = "duration")]
        public string Time
        {
            get { return this.timeField; }
            set { this.timeField = value; }
        }

        /// <remarks/>
        public TotalJourneyTypeDistance14 Distance { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
    }
}

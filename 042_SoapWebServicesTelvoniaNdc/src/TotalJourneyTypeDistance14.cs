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
    [XmlType(AnonymousType = true, Namespace = NamespaceConstants.OrderReshopRS)]
    public class TotalJourneyTypeDistance14
    {
        private string valueField;
        private string uOMField;

        /// <remarks/>
        [XmlElement(DataType = "positiveInteger")]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }

        /// <remarks/>
        public string UOM
        {
            get { return this.uOMField; }
            set { this.uOMField = value; }
        }
    }
}

using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class RenderingParameterType
    {

        private RenderingParameterTypeParameter[] parameterField;

        private string refsField;

        /// <remarks/>
        [XmlElement("Parameter")]
        public RenderingParameterTypeParameter[] Parameter
        {
            get
            {
                return this.parameterField;
            }
            set
            {
                this.parameterField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}

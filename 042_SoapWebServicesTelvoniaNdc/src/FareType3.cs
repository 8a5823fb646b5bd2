using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FareType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [XmlRoot("FareType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public class FareType3
    {
        private string fareCodeField;
        private FareDetail3 fareDetailField;
        private string refsField;

        public string FareCode
        {
            get
            {
                return this.fareCodeField;
            }
            set
            {
                this.fareCodeField = value;
            }
        }

        public FareDetail3 FareDetail
        {
            get
            {
                return this.fareDetailField;
            }
            set
            {
                this.fareDetailField = value;
            }
        }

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

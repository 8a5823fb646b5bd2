using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("ProgramStatusQualifier", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = false)]
    public class ProgramStatusQualifier15
    {

        private object[] programStatusField;

        private string refsField;

        [XmlElementAttribute("ProgramStatus")]
        public object[] ProgramStatus
        {
            get
            {
                return this.programStatusField;
            }
            set
            {
                this.programStatusField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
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

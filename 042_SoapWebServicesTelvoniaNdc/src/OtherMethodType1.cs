using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "OtherMethodType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("OtherMethodType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class OtherMethodType1
    {
        private Remarks1 remarksField;

        private string refsField;

        public Remarks1 Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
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

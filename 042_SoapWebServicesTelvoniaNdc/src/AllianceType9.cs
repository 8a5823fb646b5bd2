using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AllianceType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("AllianceType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class AllianceType9
    {
        private string nameField;
        private string codeField;
        private string uRLField;
        private AirlineTypeAIDM9[] airlineField;

        public string Name
        {
            get => nameField;
            set => nameField = value;
        }
        public string Code
        {
            get => codeField;
            set => codeField = value;
        }
        [XmlElementAttribute(DataType = "anyURI")]
        public string URL
        {
            get => uRLField;
            set => uRLField = value;
        }
        [XmlElementAttribute("Airline")]
        public AirlineTypeAIDM9[] Airline
        {
            get => airlineField;
            set => airlineField = value;
        }
    }
}

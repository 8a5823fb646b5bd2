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
    [XmlTypeAttribute(TypeName = "AirlineTypeAIDM", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("AirlineTypeAIDM", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class AirlineTypeAIDM9
    {
        private string airlineNameField;
        private string airlineDesignatorField;

        public string AirlineName
        {
            get => airlineNameField;
            set => airlineNameField = value;
        }
        [XmlElementAttribute(DataType = "token")]
        public string AirlineDesignator
        {
            get => airlineDesignatorField;
            set => airlineDesignatorField = value;
        }
    }
}

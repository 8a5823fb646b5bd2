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
    [XmlType(TypeName = "MiscChargeMethodType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("MiscChargeMethodType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class MiscChargeMethodType1
    {
        private string ticketNumberField;

        private string refsField;

        public string TicketNumber
        {
            get
            {
                return this.ticketNumberField;
            }
            set
            {
                this.ticketNumberField = value;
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

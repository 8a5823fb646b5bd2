using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class TicketDocumentType
    {

        private string ticketDocNbrField;

        private string typeField;

        private string[] cpnNbrsField;

        public string TicketDocNbr
        {
            get
            {
                return this.ticketDocNbrField;
            }
            set
            {
                this.ticketDocNbrField = value;
            }
        }

        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("CpnNbr", DataType = "integer", IsNullable = false)]
        public string[] CpnNbrs
        {
            get
            {
                return this.cpnNbrsField;
            }
            set
            {
                this.cpnNbrsField = value;
            }
        }
    }
}

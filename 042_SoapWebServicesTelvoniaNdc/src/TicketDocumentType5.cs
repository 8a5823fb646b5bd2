using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "TicketDocumentType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
    [XmlRootAttribute("TicketDocumentType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
    public class TicketDocumentType5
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

        [XmlArrayItemAttribute("CpnNbr", DataType = "integer", IsNullable = false)]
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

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
    public class OriginalIssueType
    {

        private string issuingAgentIDField;

        private System.DateTime dateOfIssueField;

        private bool dateOfIssueFieldSpecified;

        private string locationCodeField;

        private string ticketDocumentNbrField;

        public string IssuingAgentID
        {
            get
            {
                return this.issuingAgentIDField;
            }
            set
            {
                this.issuingAgentIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DateOfIssue
        {
            get
            {
                return this.dateOfIssueField;
            }
            set
            {
                this.dateOfIssueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified
        {
            get
            {
                return this.dateOfIssueFieldSpecified;
            }
            set
            {
                this.dateOfIssueFieldSpecified = value;
            }
        }

        public string LocationCode
        {
            get
            {
                return this.locationCodeField;
            }
            set
            {
                this.locationCodeField = value;
            }
        }

        public string TicketDocumentNbr
        {
            get
            {
                return this.ticketDocumentNbrField;
            }
            set
            {
                this.ticketDocumentNbrField = value;
            }
        }
    }
}

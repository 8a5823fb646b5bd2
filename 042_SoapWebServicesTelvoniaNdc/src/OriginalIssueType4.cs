using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OriginalIssueType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
    [XmlRootAttribute("OriginalIssueType", Namespace = "http://eltatra.com/flx/OfferPriceRQ", IsNullable = true)]
    public class OriginalIssueType4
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

        [XmlElementAttribute(DataType = "date")]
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

        [XmlIgnoreAttribute()]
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

using System;
using System.Net.Http;
using System.Xml;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel;
using System.Xml.Serialization;
using SimpleSOAPClient.Helpers;
using System.Net.Http.Headers;
using WebLogBase;
using System.Diagnostics;

namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TTKTIQ_15_1_1A", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TTKTIQ_15_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DocIssuance_IssueTicket
    {

        /// <remarks/>
        public TicketAgentInfoTypeI1 agentInfo;

        /// <remarks/>
        public StructuredDateTimeInformationType1 overrideDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("selection")]
        public ReferenceInfoType1[] selection;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("paxSelection")]
        public ReferenceInformationType1[] paxSelection;

        /// <remarks/>
        public StockInformationType1 stock;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("optionGroup")]
        public DocIssuance_IssueTicketOptionGroup[] optionGroup;

        /// <remarks/>
        public TravellerInformationType1 infantOrAdultAssociation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("otherCompoundOptions")]
        public CodedAttributeType1[] otherCompoundOptions;
    }
}

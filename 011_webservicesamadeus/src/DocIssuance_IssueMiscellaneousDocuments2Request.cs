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
    [System.Xml.Serialization.XmlRootAttribute("DocIssuance_IssueMiscellaneousDocuments", Namespace = "http://xml.amadeus.com/TMDSIQ_08_2_1A", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TMDSIQ_08_2_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DocIssuance_IssueMiscellaneousDocuments2
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("referenceDetails", IsNullable = false)]
        public DocIssuance_IssueMiscellaneousDocumentsReferenceDetails1[] selection;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("paxSelection")]
        public DocIssuance_IssueMiscellaneousDocumentsPaxSelection1[] paxSelection;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("stockTicketNumberDetails", IsNullable = false)]
        public DocIssuance_IssueMiscellaneousDocumentsStockTicketNumberDetails[] stock;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("switches")]
        public DocIssuance_IssueMiscellaneousDocumentsSwitches[] switches;

        /// <remarks/>
        public DocIssuance_IssueMiscellaneousDocumentsInfantOrAdultAssociation1 infantOrAdultAssociation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("otherCompoundOptions")]
        public DocIssuance_IssueMiscellaneousDocumentsOtherCompoundOptions1[] otherCompoundOptions;
    }
}

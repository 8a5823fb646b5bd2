using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/TMDSIQ_15_1_1A", IsNullable = false)]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TMDSIQ_15_1_1A")]
    public class DocIssuance_IssueMiscellaneousDocuments
    {
        [XmlArray("selection")]
        [XmlArrayItem("referenceDetails", IsNullable = false)]
        public DocIssuance_IssueMiscellaneousDocumentsReferenceDetails[] selection;

        [XmlElement("paxSelection")]
        public DocIssuance_IssueMiscellaneousDocumentsPaxSelection[] paxSelection;

        public DocIssuance_IssueMiscellaneousDocumentsStock stock;

        [XmlElement("optionGroup")]
        public DocIssuance_IssueMiscellaneousDocumentsOptionGroup[] optionGroup;

        [XmlElement("infantOrAdultAssociation")]
        public DocIssuance_IssueMiscellaneousDocumentsInfantOrAdultAssociation infantOrAdultAssociation;

        [XmlElement("otherCompoundOptions")]
        public DocIssuance_IssueMiscellaneousDocumentsOtherCompoundOptions[] otherCompoundOptions;
    }
}

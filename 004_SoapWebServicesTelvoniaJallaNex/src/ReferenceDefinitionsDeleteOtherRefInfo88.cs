using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    public class ReferenceDefinitionsDeleteOtherRefInfo88
    {
        /// <remarks/>
        public TravelerIDRef88 TravelerIDRef;

        /// <remarks/>
        public SegmentIDRef186 SegmentIDRef;

        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef88 ServiceIDRef;

        /// <remarks/>
        public string FFNumber;

        /// <remarks/>
        [XmlElement("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther88[] FOPOther;

        /// <remarks/>
        public string CCNumber;

        /// <remarks/>
        public string Email;

        /// <remarks/>
        public string TelephoneNumber;

        /// <remarks/>
        public string Text;

        /// <remarks/>
        public string SSRCode;

        /// <remarks/>
        public string ZENBEVIACode;

        /// <remarks/>
        public string ServiceTrxRefKey;

        /// <remarks/>
        [XmlElement(DataType = "date")]
        public System.DateTime TktDate;

        /// <remarks/>
        [XmlIgnore]
        public bool TktDateSpecified;

        /// <remarks/>
        [XmlElement(DataType = "time")]
        public System.DateTime TktTime;

        /// <remarks/>
        [XmlIgnore]
        public bool TktTimeSpecified;

        /// <remarks/>
        public string Address;

        /// <remarks/>
        public string CLIDNumber;

        /// <remarks/>
        public string CLIDStatus;

        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode86 CLIDCompanyCode;

        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName86 CLIDCompanyName;

        /// <remarks/>
        [XmlAttribute]
        public string AssociationID;
    }
}

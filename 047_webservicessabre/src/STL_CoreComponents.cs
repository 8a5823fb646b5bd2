using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01")]
    [XmlRootAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01", IsNullable=true)]
    public class STL_CoreComponents
    {

        /// <remarks/>
        public Address1 Address;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address.Agency")]
        public AddressAgency AddressAgency;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address.Detailed")]
        public AddressDetailed AddressDetailed;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("Address.Lines")]
        [System.Xml.Serialization.XmlArrayItemAttribute("AddressLine", Namespace="http://services.sabre.com/STL/v01", IsNullable=false)]
        public string[] AddressLines;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address.Simple")]
        public AddressSimple AddressSimple;

        /// <remarks/>
        public Currency Currency;

        /// <remarks/>
        public CV_Score1 CV_Score;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Location.POS")]
        public LocationPOS LocationPOS;

        /// <remarks/>
        public Loyality Loyality;

        /// <remarks/>
        public PersonName1 PersonName;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PersonName.Detailed")]
        public PersonNameDetailed PersonNameDetailed;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PersonName.ID")]
        public PersonNameID PersonNameID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PersonName.OTA")]
        public PersonNameOTA PersonNameOTA;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PersonName.Query")]
        public PersonNameQuery PersonNameQuery;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PersonName.Simple")]
        public PersonNameSimple PersonNameSimple;

        /// <remarks/>
        public POS1 POS;

        /// <remarks/>
        public TransactionInfo TransactionInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.sabre.com/STL/v01")]
        public ResultRecord1 ResultRecord;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("STL_Header.Ack", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderAck1 STL_HeaderAck;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("STL_Header.Notif", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderNotif1 STL_HeaderNotif;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("STL_Header.RS", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRS1 STL_HeaderRS;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("STL_Header.RQ", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRQ1 STL_HeaderRQ;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("STL_SampleMessage.RQ", typeof(STL_EnvelopeSTL_PayloadSTL_SampleMessageRQ), Namespace="http://services.sabre.com/STL/v01")]
        [System.Xml.Serialization.XmlElementAttribute("STL_SampleMessage.RS", typeof(STL_EnvelopeSTL_PayloadSTL_SampleMessageRS), Namespace="http://services.sabre.com/STL/v01")]
        public STL_SampleMessage Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("STL_SampleMessage.RS", Namespace="http://services.sabre.com/STL/v01")]
        public STL_EnvelopeSTL_PayloadSTL_SampleMessageRS STL_SampleMessageRS;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("STL_SampleMessage.RQ", Namespace="http://services.sabre.com/STL/v01")]
        public STL_EnvelopeSTL_PayloadSTL_SampleMessageRQ STL_SampleMessageRQ;
    }
}

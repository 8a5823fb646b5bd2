using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("TicketDocument", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=false)]
    public class TicketDocument14 : CouponTicketDocType14
    {
        [XmlAttribute()]
        public bool PresentCreditCardInd;
        [XmlIgnore()]
        public bool PresentCreditCardIndSpecified;
        [XmlAttribute()]
        public bool PenaltyRestrictionInd;
        [XmlIgnore()]
        public bool PenaltyRestrictionIndSpecified;
        [XmlAttribute()]
        public bool NonCommissionableInd;
        [XmlIgnore()]
        public bool NonCommissionableIndSpecified;
        [XmlAttribute()]
        public bool NonInterlineableInd;
        [XmlIgnore()]
        public bool NonInterlineableIndSpecified;
        [XmlAttribute()]
        public bool NonReissuableNonExchangInd;
        [XmlIgnore()]
        public bool NonReissuableNonExchangIndSpecified;
        [XmlAttribute()]
        public bool NonRefundableInd;
        [XmlIgnore()]
        public bool NonRefundableIndSpecified;
        [XmlAttribute()]
        public bool TaxOnEMD_Ind;
        [XmlIgnore()]
        public bool TaxOnEMD_IndSpecified;
        [XmlAttribute()]
        public bool ExchTicketNbrInd;
        [XmlIgnore()]
        public bool ExchTicketNbrIndSpecified;
        [XmlAttribute()]
        public bool PrimaryDocInd;
        [XmlIgnore()]
        public bool PrimaryDocIndSpecified;
    }
}

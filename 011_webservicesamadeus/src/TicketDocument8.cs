using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocument", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=false)]
    public class TicketDocument8 : CouponTicketDocType7 {
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PresentCreditCardIndSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PenaltyRestrictionIndSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonCommissionableIndSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonInterlineableIndSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonReissuableNonExchangIndSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonRefundableIndSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxOnEMD_IndSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExchTicketNbrIndSpecified;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PrimaryDocIndSpecified;
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool PresentCreditCardInd;
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool PenaltyRestrictionInd;
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool NonCommissionableInd;
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool NonInterlineableInd;
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool NonReissuableNonExchangInd;
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool NonRefundableInd;
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool TaxOnEMD_Ind;
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool ExchTicketNbrInd;
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool PrimaryDocInd;
        }

}

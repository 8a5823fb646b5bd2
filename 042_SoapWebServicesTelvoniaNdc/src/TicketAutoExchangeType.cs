using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class TicketAutoExchangeType
    {

        private TicketAutoExchangeTypePenalty penaltyField;

        private CurrencyAmountOptType originalAmountField;

        private CurrCode1 currCodeField;

        private TicketAutoExchangeTypeTicketNumber[] ticketNumbersField;

        private string refsField;

        /// <remarks/>
        public TicketAutoExchangeTypePenalty Penalty
        {
            get
            {
                return this.penaltyField;
            }
            set
            {
                this.penaltyField = value;
            }
        }

        /// <remarks/>
        public CurrencyAmountOptType OriginalAmount
        {
            get
            {
                return this.originalAmountField;
            }
            set
            {
                this.originalAmountField = value;
            }
        }

        /// <remarks/>
        public CurrCode1 CurrCode
        {
            get
            {
                return this.currCodeField;
            }
            set
            {
                this.currCodeField = value;
            }
        }

        /// <remarks/>
        [XmlArrayItem("TicketNumber", IsNullable = false)]
        public TicketAutoExchangeTypeTicketNumber[] TicketNumbers
        {
            get
            {
                return this.ticketNumbersField;
            }
            set
            {
                this.ticketNumbersField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class TicketAutoExchangeTypePenalty
    {

        private object itemField;

        private CommissionType commissionField;

        /// <remarks/>
        [XmlElement("Amount", typeof(CurrencyAmountOptType))]
        [XmlElement("percentage", typeof(decimal))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public CommissionType Commission
        {
            get
            {
                return this.commissionField;
            }
            set
            {
                this.commissionField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class TicketAutoExchangeTypeTicketNumber
    {

        private string pTCField;

        private string valueField;

        /// <remarks/>
        [XmlAttribute()]
        public string PTC
        {
            get
            {
                return this.pTCField;
            }
            set
            {
                this.pTCField = value;
            }
        }

        /// <remarks/>
        [XmlText(DataType = "integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "HistoryCouponInfoType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [XmlRootAttribute("HistoryCouponInfoType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class HistoryCouponInfoType14
    {
        private string couponNumberField;

        private string statusField;

        private string prevStatusField;

        private string settlementAuthCodeField;

        private System.DateTime transactionTimeStampField;

        private bool transactionTimeStampFieldSpecified;

        private HistoryCouponInfoTypeSoldAirlineInfo14 soldAirlineInfoField;

        private CurrentAirlineInfo14 currentAirlineInfoField;

        private CheckedInAirlineInfo14 checkedInAirlineInfoField;

        private Party14 partyField;

        [XmlElementAttribute(DataType="integer")]
        public string CouponNumber
        {
            get
            {
                return this.couponNumberField;
            }
            set
            {
                this.couponNumberField = value;
            }
        }

        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public string PrevStatus
        {
            get
            {
                return this.prevStatusField;
            }
            set
            {
                this.prevStatusField = value;
            }
        }

        public string SettlementAuthCode
        {
            get
            {
                return this.settlementAuthCodeField;
            }
            set
            {
                this.settlementAuthCodeField = value;
            }
        }

        public System.DateTime TransactionTimeStamp
        {
            get
            {
                return this.transactionTimeStampField;
            }
            set
            {
                this.transactionTimeStampField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool TransactionTimeStampSpecified
        {
            get
            {
                return this.transactionTimeStampFieldSpecified;
            }
            set
            {
                this.transactionTimeStampFieldSpecified = value;
            }
        }

        public HistoryCouponInfoTypeSoldAirlineInfo14 SoldAirlineInfo
        {
            get
            {
                return this.soldAirlineInfoField;
            }
            set
            {
                this.soldAirlineInfoField = value;
            }
        }

        public CurrentAirlineInfo14 CurrentAirlineInfo
        {
            get
            {
                return this.currentAirlineInfoField;
            }
            set
            {
                this.currentAirlineInfoField = value;
            }
        }

        public CheckedInAirlineInfo14 CheckedInAirlineInfo
        {
            get
            {
                return this.checkedInAirlineInfoField;
            }
            set
            {
                this.checkedInAirlineInfoField = value;
            }
        }

        public Party14 Party
        {
            get
            {
                return this.partyField;
            }
            set
            {
                this.partyField = value;
            }
        }
    }
}

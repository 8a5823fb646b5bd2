using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="HistoryCouponInfoType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [XmlRootAttribute("HistoryCouponInfoType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class HistoryCouponInfoType4
    {
        private string couponNumberField;

        private string statusField;

        private string prevStatusField;

        private string settlementAuthCodeField;

        private System.DateTime transactionTimeStampField;

        private bool transactionTimeStampFieldSpecified;

        private HistoryCouponInfoTypeSoldAirlineInfo4 soldAirlineInfoField;

        private CurrentAirlineInfo4 currentAirlineInfoField;

        private CheckedInAirlineInfo4 checkedInAirlineInfoField;

        private Party4 partyField;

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


        public HistoryCouponInfoTypeSoldAirlineInfo4 SoldAirlineInfo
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

        public CurrentAirlineInfo4 CurrentAirlineInfo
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

        public CheckedInAirlineInfo4 CheckedInAirlineInfo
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


        public Party4 Party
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

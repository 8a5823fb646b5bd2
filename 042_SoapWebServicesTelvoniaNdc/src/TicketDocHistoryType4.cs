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
    [XmlTypeAttribute(TypeName="TicketDocHistoryType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [XmlRootAttribute("TicketDocHistoryType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class TicketDocHistoryType4
    {
        private string ticketDocNbrField;

        private string typeField;

        private HistoryCouponInfoType4[] couponInfoField;

        public string TicketDocNbr
        {
            get
            {
                return this.ticketDocNbrField;
            }
            set
            {
                this.ticketDocNbrField = value;
            }
        }


        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }


        [XmlElementAttribute("CouponInfo")]
        public HistoryCouponInfoType4[] CouponInfo
        {
            get
            {
                return this.couponInfoField;
            }
            set
            {
                this.couponInfoField = value;
            }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TicketDocHistoryType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [XmlRootAttribute("TicketDocHistoryType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class TicketDocHistoryType14
    {
        private string ticketDocNbrField;

        private string typeField;

        private HistoryCouponInfoType14[] couponInfoField;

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
        public HistoryCouponInfoType14[] CouponInfo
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

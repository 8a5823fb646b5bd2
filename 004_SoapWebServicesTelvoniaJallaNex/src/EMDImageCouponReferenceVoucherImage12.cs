using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class EMDImageCouponReferenceVoucherImage12
    {
        public TravelerElementNumber6 TravelerElementNumber;

        public SegmentElementNumber12 SegmentElementNumber;

        public string VoucherNumber;

        public EMDImageCouponReferenceVoucherImageImage6 Image;

        [XmlArrayItem("WebLink", IsNullable = false)]
        public EMDImageCouponReferenceVoucherImageWebLink6[] WebLinks;
    }
}

namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoService15 {
        
        [System.Xml.Serialization.XmlElementAttribute("CouponAssociation")]
        public EMDInfoServiceCouponAssociation15[] CouponAssociation;
        
        public string Description;
        
        public string DescriptionVariable;
        
        public string ServiceLocation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceDateSpecified;
        
        public EMDInfoServicePrice15 Price;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string EMDNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketNumber;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoServiceCouponAssociation15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketCoupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string EMDCoupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationStatus;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoServicePrice15 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
    }
}

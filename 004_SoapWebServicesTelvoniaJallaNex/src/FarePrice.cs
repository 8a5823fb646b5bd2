namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoEMDTotal17 {
        
        public CurrencyCode97 CurrencyCode;
        
        public EMDInfoEMDTotalBaseTotal17 BaseTotal;
        
        public EMDInfoEMDTotalTaxTotal17 TaxTotal;
        
        public EMDInfoEMDTotalCommission17 Commission;
        
        public EMDInfoEMDTotalFeeGroup17 FeeGroup;
        
        public string FeeCalculation;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoEMDTotalBaseTotal17 {
        
        public FiledIn97 FiledIn;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoEMDTotalTaxTotal17 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public EMDInfoEMDTotalTaxTotalTax17[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoEMDTotalTaxTotalTax17 {
        
        public string Designator;
        
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDInfoEMDTotalTaxTotalTaxRefundable17 Refundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoEMDTotalCommission17 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfDecimals;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfDecimalsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoEMDTotalFeeGroup17 {
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public EMDInfoEMDTotalFeeGroupFee34[] Fee;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class EMDInfoEMDTotalFeeGroupFee34 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        public string Description;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refundable;
    }
}

namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlInclude(typeof(SurchargeType64))]
    [XmlRoot("SurchargeTypeBasic", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class SurchargeTypeBasic64 {
        
        public string Designator;
        
        public string Description;
        
        public FiledCurrencyCode64 FiledCurrencyCode;
        
        public FiledAmount64 FiledAmount;
        
        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("FiledCurrencyCode", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=false)]
    public class FiledCurrencyCode64 : CurrencyCodeType64 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("CurrencyCodeType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class CurrencyCodeType64 {
        
        [XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
        
        [XmlAttributeAttribute()]
        public string Rate;
        
        [XmlAttributeAttribute()]
        public string ROE;
        
        [XmlAttributeAttribute()]
        public string Table;
        
        [XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("FiledAmount", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=false)]
    public class FiledAmount64 {
        
        [XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}

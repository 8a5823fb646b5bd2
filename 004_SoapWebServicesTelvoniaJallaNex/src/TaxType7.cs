namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxType", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=true)]
    public partial class TaxType7 {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Designator;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nature;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description;
        
        public CurrencyCode58 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string LocalAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("CollectionPoint", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaxTypeCollectionPoint7[] CollectionPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCode", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public partial class CurrencyCode58 : CurrencyCodeType58 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyCodeType", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=true)]
    public partial class CurrencyCodeType58 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}

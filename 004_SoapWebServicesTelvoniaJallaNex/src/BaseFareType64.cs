namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "BaseFareType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("BaseFareType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class BaseFareType64 {
        
        public FiledIn64 FiledIn;
        
        public SurchargesType64 Surcharges;
        
        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("FiledIn", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=false)]
    public class FiledIn64 {
        
        public CurrencyCode64 CurrencyCode;
        
        public FiledInAmount64 Amount;
        
        public FiledInNUCAmount64 NUCAmount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("CurrencyCode", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=false)]
    public class CurrencyCode64 : CurrencyCodeType64 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    public class FiledInAmount64 {
        
        [XmlAttributeAttribute()]
        public string BulkMask;
        
        [XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    public class FiledInNUCAmount64 {
        
        [XmlAttributeAttribute()]
        public string ROE;
        
        [XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}

using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DerivationType", Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=true)]
    public class DerivationType38 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate38))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DerivationTypeDiscount38))]
        [System.Xml.Serialization.XmlElementAttribute("PromoCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode38))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType50[] ItemsElementName;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public class DerivationTypeCertificateProgramName38 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public class DerivationTypeCertificateHolder38 {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
    }
}

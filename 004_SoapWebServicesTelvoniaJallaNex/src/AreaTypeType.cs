using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaseFareType", Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFareType", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = true)]
    public class BaseFareType34 {

        public FiledIn34 FiledIn;

        public SurchargesType34 Surcharges;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FiledIn", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
    public class FiledIn34 {

        public CurrencyCode34 CurrencyCode;

        public FiledInAmount34 Amount;

        public FiledInNUCAmount34 NUCAmount;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCode", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
    public class CurrencyCode34 : CurrencyCodeType34 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    public class FiledInAmount34 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;

        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value;
    }
}

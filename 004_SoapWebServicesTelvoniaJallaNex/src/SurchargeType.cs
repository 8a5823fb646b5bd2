using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeType34))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = true)]
    public class SurchargeTypeBasic34 {

        public string Designator;

        public string Description;

        public FiledCurrencyCode34 FiledCurrencyCode;

        public FiledAmount34 FiledAmount;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FiledCurrencyCode", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
    public class FiledCurrencyCode34 : CurrencyCodeType34 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = true)]
    public class CurrencyCodeType34 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FiledAmount", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
    public class FiledAmount34 {

        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargeType", Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = true)]
    public class SurchargeType34 : SurchargeTypeBasic34 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Segment;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargesType", Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargesType", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = true)]
    public class SurchargesType34 {

        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType34[] Surcharge;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }
}

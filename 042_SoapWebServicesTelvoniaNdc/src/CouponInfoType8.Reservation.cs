using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CouponInfoTypeResDesigAirportCityCode8
    {
        private string valueField;
        [XmlText()]
        public string Value
        {
            get => valueField;
            set => valueField = value;
        }
    }


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CouponInfoTypeResFlightDepartureTime8
    {
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => valueField;
            set => valueField = value;
        }
    }


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CouponInfoTypeResFlightNumber8
    {
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => valueField;
            set => valueField = value;
        }
    }


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CouponInfoTypeResOriginAirportCityCode8
    {
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => valueField;
            set => valueField = value;
        }
    }
}

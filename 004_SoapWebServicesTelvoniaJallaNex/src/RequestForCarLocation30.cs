namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RequestForCarLocation", Namespace = "http://eltatra.com/flx/FareSearchRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace = "http://eltatra.com/flx/FareSearchRQ", IsNullable = true)]
    public partial class RequestForCarLocation30
    {

        /// <remarks/>
        public string CityCode;

        /// <remarks/>
        public string Category;

        /// <remarks/>
        public string Number;
    }
}

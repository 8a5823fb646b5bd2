namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierType", Namespace = "http://eltatra.com/flx/FareSearchRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace = "http://eltatra.com/flx/FareSearchRS", IsNullable = true)]
    public partial class CarrierType31
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AirlineDesigCode;

        /// <remarks/>
        public bool DuplicateDesigInd;

        /// <remarks/>
        [XmlIgnore]
        public bool DuplicateDesigIndSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
    }
}

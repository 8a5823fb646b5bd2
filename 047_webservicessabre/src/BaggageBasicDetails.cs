namespace webservices.sabre
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDetailsCheckIn))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/baggage/v03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/merch/baggage/v03", IsNullable=true)]
    public class BaggageBasicDetails
    {
        
        /// <remarks/>
        public string BaggageType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Weight")]
        public Weight[] Weight;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Size")]
        public Size[] Size;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;

    }
}

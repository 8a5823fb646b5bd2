namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/HSFREQ_07_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/HSFREQ_07_3_1A", IsNullable=false)]
    public partial class Command_Cryptic
    {

        /// <remarks/>
        public Command_CrypticLongTextString longTextString;

        /// <remarks/>
        public Command_CrypticMessageAction messageAction;
    }
}

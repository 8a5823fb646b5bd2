namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TKTRES_04_1_IA")]
    public partial class OriginatorOfRequestDetailsTypeI1
    {

        /// <remarks/>
        public SystemDetailsTypeI_2502C1 cascadingSystem;

        /// <remarks/>
        public OriginatorIdentificationDetailsTypeI2 originIdentification;

        /// <remarks/>
        public string originator;

        /// <remarks/>
        public SystemDetailsTypeI_2502C1 deliveringSystem;
    }
}

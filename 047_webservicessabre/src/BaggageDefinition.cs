namespace webservices.sabre
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    public class BaggageDefinition
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageWeightLimit")]
        public BaggageDefinitionBaggageWeightLimit[] BaggageWeightLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageSizeLimit")]
        public BaggageDefinitionBaggageSizeLimit[] BaggageSizeLimit;
        
        /// <remarks/>
        public int FirstOccurrence;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstOccurrenceSpecified;

        /// <remarks/>
        public int LastOccurrence;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastOccurrenceSpecified;
    }
}

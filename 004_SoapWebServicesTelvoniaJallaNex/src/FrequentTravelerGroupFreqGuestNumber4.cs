namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class FrequentTravelerGroupFreqGuestNumber4
    {
        public string CompanyCode;

        public string IDNumber;

        public string ProgramName;

        public FrequentTravelerGroupFreqGuestNumberAssociation4 Association;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction1 Action;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

    }
}

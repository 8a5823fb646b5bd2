namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TMRCRR_11_1_1A")]
    public partial class MiniRulesRegulPropertiesType2
    {

        /// <remarks/>
        public CategDescrType3 mnrCatInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("mnrMonInfoGrp")]
        public MiniRulesRegulPropertiesTypeMnrMonInfoGrp2[] mnrMonInfoGrp;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("mnrRestriAppInfoGrp")]
        public MiniRulesRegulPropertiesTypeMnrRestriAppInfoGrp2[] mnrRestriAppInfoGrp;
    }
}

namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/QUQMDQ_03_1_1A")]
    public partial class Queue_RemoveItemTargetDetailsPlacementDateDateTime
    {

        /// <remarks/>
        public string day;

        /// <remarks/>
        public string hour;

        /// <remarks/>
        public string month;

        /// <remarks/>
        public string year;
    }
}

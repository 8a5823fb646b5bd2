namespace webservices.sabre
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SplitFromRemarkType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SplitToRemarkType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DividedRemarkType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public abstract class BaseRemarkType
    {
        
        /// <remarks/>
        public System.DateTime DivideTimestamp;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DivideTimestampSpecified;
        
        /// <remarks/>
        public string RecordLocator;
    }
}

namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/triprecord")]
    public enum RetryRecordStatus
    {
        /// <remarks/>
        NEW,

        /// <remarks/>
        IN_PROGRESS,

        /// <remarks/>
        COMPLETED,

        /// <remarks/>
        FAILED,

        /// <remarks/>
        POST_PROCESSING_NEEDED,
    }
}

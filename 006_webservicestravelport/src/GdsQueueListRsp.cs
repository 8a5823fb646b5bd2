namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/gdsQueue_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/gdsQueue_v53_0", IsNullable=false)]
    public partial class GdsQueueListRsp : BaseRsp1 {
        
        /// <remarks/>
        public NextResultReference1 NextResultReference;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QueueElement")]
        public GdsQueueListRspQueueElement[] QueueElement;
    }
}

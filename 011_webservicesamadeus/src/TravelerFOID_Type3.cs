namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelerFOID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerFOID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public partial class TravelerFOID_Type3
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FOID")]
        public TravelerFOID_TypeFOID3[] FOID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}

namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class ResponseTypeTicketDocInfoFareInfo
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaseFare")]
        public BaseFare[] BaseFare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EquivFare")]
        public EquivFare[] EquivFare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Total")]
        public Total[] Total;

        /// <remarks/>
        public ResponseTypeTicketDocInfoFareInfoTaxes Taxes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnstructuredFareCalcInfo")]
        public UnstructuredFareCalcInfo[] UnstructuredFareCalcInfo;
        
        /// <remarks/>
        public FareInfo FareInfo;
    }
}

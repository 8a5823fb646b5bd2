namespace webservices.amadeus
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SelectedOfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SelectedOfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class SelectedOfferItemType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferItemRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;
        
        /// <remarks/>
        public SelectedALaCarteOfferItemType4 SelectedALaCarteOfferItem;
        
        /// <remarks/>
        public SelectedBundleServicesType4 SelectedBundleServices;
        
        /// <remarks/>
        public SelectedSeatType4 SelectedSeat;
    }
}

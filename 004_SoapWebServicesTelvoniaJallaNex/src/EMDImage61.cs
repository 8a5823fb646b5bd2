namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("EMDImage", Namespace="http://eltatra.com/flx/EMDImageRS", IsNullable=false)]
    public partial class EMDImage61 {
        
        public string DocumentNumber;
        
        public string ValidatingCarrier;
        
        public EMDImagePNRIdentification1 PNRIdentification;
        
        public EMDImageEMDIdentification1 EMDIdentification;
        
        [System.Xml.Serialization.XmlElementAttribute("Traveler", typeof(Traveler2))]
        public object Item;
        
        public EMDInfoEMDTotal1 EMDTotal;
        
        [System.Xml.Serialization.XmlElementAttribute("Services")]
        public EMDCoupon2[] Services;
        
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public string[] Endorsement;
        
        public EMDImageFormOfPayment1 FormOfPayment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Conjunctive;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConjunctiveSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Last;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDImageStatus1 Status;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
    }
}

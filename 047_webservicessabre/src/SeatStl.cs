namespace webservices.sabre
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Seat_Air
    {
        
        /// <remarks/>
        public string CommercialName;
        
        /// <remarks/>
        public string Number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Occupation")]
        public Occupation[] Occupation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Location")]
        public Location[] Location;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Limitations")]
        public Limitations[] Limitations;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Facilities")]
        public Facilities[] Facilities;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Offer")]
        public Offer1[] Offer;
        
        /// <remarks/>
        public Bilateral Bilateral;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string AmenityRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public string[] RawSeatCharacteristics;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string blockCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool occupiedInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool occupiedIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool inoperativeInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inoperativeIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool premiumInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool premiumIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool chargeableInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool chargeableIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exitRowInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exitRowIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool restrictedReclineInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool restrictedReclineIndSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool noInfantInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noInfantIndSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("Seat_Air", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Seat_Air1 : Seat_Air
    {
    }
}

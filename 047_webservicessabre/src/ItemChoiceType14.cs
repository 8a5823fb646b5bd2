namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType14 {
        
        /// <remarks/>
        StringLength0to1023,
        
        /// <remarks/>
        StringLength0to128,
        
        /// <remarks/>
        StringLength0to16,
        
        /// <remarks/>
        StringLength0to255,
        
        /// <remarks/>
        StringLength0to32,
        
        /// <remarks/>
        StringLength0to4000,
        
        /// <remarks/>
        StringLength0to4096,
        
        /// <remarks/>
        StringLength0to64,
        
        /// <remarks/>
        StringLength0to8,
        
        /// <remarks/>
        StringLength1,
        
        /// <remarks/>
        StringLength13to15,
        
        /// <remarks/>
        StringLength1to1023,
        
        /// <remarks/>
        StringLength1to11,
        
        /// <remarks/>
        StringLength1to128,
        
        /// <remarks/>
        StringLength1to13,
        
        /// <remarks/>
        StringLength1to16,
        
        /// <remarks/>
        StringLength1to18,
        
        /// <remarks/>
        StringLength1to2,
        
        /// <remarks/>
        StringLength1to20,
        
        /// <remarks/>
        StringLength1to21,
        
        /// <remarks/>
        StringLength1to25,
        
        /// <remarks/>
        StringLength1to255,
        
        /// <remarks/>
        StringLength1to29,
        
        /// <remarks/>
        StringLength1to3,
        
        /// <remarks/>
        StringLength1to30,
        
        /// <remarks/>
        StringLength1to32,
        
        /// <remarks/>
        StringLength1to4,
        
        /// <remarks/>
        StringLength1to5,
        
        /// <remarks/>
        StringLength1to6,
        
        /// <remarks/>
        StringLength1to63,
        
        /// <remarks/>
        StringLength1to64,
        
        /// <remarks/>
        StringLength1to70,
        
        /// <remarks/>
        StringLength1to8,
        
        /// <remarks/>
        StringLength2,
        
        /// <remarks/>
        StringLength2to4,
        
        /// <remarks/>
        StringLength3,
        
        /// <remarks/>
        StringLength4,
        
        /// <remarks/>
        StringLength5,
        
        /// <remarks/>
        StringLength6,
    }
}

namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType13 {
        
        /// <remarks/>
        AlphaLength1,
        
        /// <remarks/>
        AlphaLength1to2,
        
        /// <remarks/>
        AlphaLength1to3,
        
        /// <remarks/>
        AlphaLength1to6,
        
        /// <remarks/>
        AlphaLength2,
        
        /// <remarks/>
        AlphaLength2to3,
        
        /// <remarks/>
        AlphaLength3,
        
        /// <remarks/>
        AlphaLength4,
        
        /// <remarks/>
        AlphaNumericStringLength1,
        
        /// <remarks/>
        AlphaNumericStringLength1to10,
        
        /// <remarks/>
        AlphaNumericStringLength1to12,
        
        /// <remarks/>
        AlphaNumericStringLength1to14,
        
        /// <remarks/>
        AlphaNumericStringLength1to19,
        
        /// <remarks/>
        AlphaNumericStringLength1to25,
        
        /// <remarks/>
        AlphaNumericStringLength1to255,
        
        /// <remarks/>
        AlphaNumericStringLength1to5,
        
        /// <remarks/>
        AlphaNumericStringLength1to8,
        
        /// <remarks/>
        AlphaNumericStringLength2,
        
        /// <remarks/>
        AlphaNumericStringLength2to3,
        
        /// <remarks/>
        AlphaNumericStringLength4,
        
        /// <remarks/>
        AlphaNumericStringLength6,
        
        /// <remarks/>
        AlphaSpaceLength1to30,
        
        /// <remarks/>
        AlphaSpaceLength2to35,
        
        /// <remarks/>
        Numeric0to4,
        
        /// <remarks/>
        Numeric0to99,
        
        /// <remarks/>
        Numeric0to999,
        
        /// <remarks/>
        Numeric0to9999,
        
        /// <remarks/>
        Numeric1to3,
        
        /// <remarks/>
        Numeric1to4,
        
        /// <remarks/>
        Numeric1to9,
        
        /// <remarks/>
        Numeric1to99,
        
        /// <remarks/>
        Numeric1to999,
        
        /// <remarks/>
        Numeric1to9999,
        
        /// <remarks/>
        NumericLength1to2,
        
        /// <remarks/>
        NumericStringLength0to10,
        
        /// <remarks/>
        NumericStringLength0to5,
        
        /// <remarks/>
        NumericStringLength0to8,
        
        /// <remarks/>
        NumericStringLength1,
        
        /// <remarks/>
        NumericStringLength1to10,
        
        /// <remarks/>
        NumericStringLength1to13,
        
        /// <remarks/>
        NumericStringLength1to16,
        
        /// <remarks/>
        NumericStringLength1to19,
        
        /// <remarks/>
        NumericStringLength1to2,
        
        /// <remarks/>
        NumericStringLength1to20,
        
        /// <remarks/>
        NumericStringLength1to25,
        
        /// <remarks/>
        NumericStringLength1to3,
        
        /// <remarks/>
        NumericStringLength1to4,
        
        /// <remarks/>
        NumericStringLength1to5,
        
        /// <remarks/>
        NumericStringLength1to62,
        
        /// <remarks/>
        NumericStringLength1to7,
        
        /// <remarks/>
        NumericStringLength1to8,
        
        /// <remarks/>
        NumericStringLength1to9,
        
        /// <remarks/>
        NumericStringLength2,
        
        /// <remarks/>
        NumericStringLength2to3,
        
        /// <remarks/>
        NumericStringLength3to4,
        
        /// <remarks/>
        NumericStringLength4,
    }
}

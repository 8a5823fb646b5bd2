namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType15 {
        
        /// <remarks/>
        UpperCaseAlpha,
        
        /// <remarks/>
        UpperCaseAlphaLength0to1,
        
        /// <remarks/>
        UpperCaseAlphaLength0to2,
        
        /// <remarks/>
        UpperCaseAlphaLength0to3,
        
        /// <remarks/>
        UpperCaseAlphaLength1,
        
        /// <remarks/>
        UpperCaseAlphaLength1to2,
        
        /// <remarks/>
        UpperCaseAlphaLength1to3,
        
        /// <remarks/>
        UpperCaseAlphaLength2,
        
        /// <remarks/>
        UpperCaseAlphaLength2to3,
        
        /// <remarks/>
        UpperCaseAlphaLength3,
        
        /// <remarks/>
        UpperCaseAlphaLength6,
        
        /// <remarks/>
        UpperCaseAlphaNumericLength0to1,
        
        /// <remarks/>
        UpperCaseAlphaNumericLength0to10,
        
        /// <remarks/>
        UpperCaseAlphaNumericLength0to15,
        
        /// <remarks/>
        UpperCaseAlphaNumericLength0to2,
        
        /// <remarks/>
        UpperCaseAlphaNumericLength0to20,
        
        /// <remarks/>
        UpperCaseAlphaNumericLength0to3,
        
        /// <remarks/>
        UpperCaseAlphaNumericLength0to4,
        
        /// <remarks/>
        UpperCaseAlphaNumericLength0to6,
        
        /// <remarks/>
        UpperCaseAlphaNumericLength1,
        
        /// <remarks/>
        UpperCaseAlphaNumericLength1to3,
        
        /// <remarks/>
        UpperCaseAlphaNumericLength2to3,
        
        /// <remarks/>
        UpperCaseAlphaNumericLength3to5,
        
        /// <remarks/>
        UpperCaseAlphaNumericLength6,
        
        /// <remarks/>
        UpperCaseAlphaSpace,
        
        /// <remarks/>
        UpperCaseAlphaSpaceLength1to30,
        
        /// <remarks/>
        UpperCaseAlphaSpaceLength2to35,
        
        /// <remarks/>
        UpperCaseString,
        
        /// <remarks/>
        UpperCaseStringLength0to2,
        
        /// <remarks/>
        UpperCaseStringLength0to64,
        
        /// <remarks/>
        UpperCaseStringLength1,
        
        /// <remarks/>
        UpperCaseStringLength1to10,
        
        /// <remarks/>
        UpperCaseStringLength1to127,
        
        /// <remarks/>
        UpperCaseStringLength1to13,
        
        /// <remarks/>
        UpperCaseStringLength1to15,
        
        /// <remarks/>
        UpperCaseStringLength1to16,
        
        /// <remarks/>
        UpperCaseStringLength1to17,
        
        /// <remarks/>
        UpperCaseStringLength1to19,
        
        /// <remarks/>
        UpperCaseStringLength1to2,
        
        /// <remarks/>
        UpperCaseStringLength1to20,
        
        /// <remarks/>
        UpperCaseStringLength1to216,
        
        /// <remarks/>
        UpperCaseStringLength1to22,
        
        /// <remarks/>
        UpperCaseStringLength1to3,
        
        /// <remarks/>
        UpperCaseStringLength1to30,
        
        /// <remarks/>
        UpperCaseStringLength1to34,
        
        /// <remarks/>
        UpperCaseStringLength1to35,
        
        /// <remarks/>
        UpperCaseStringLength1to39,
        
        /// <remarks/>
        UpperCaseStringLength1to4,
        
        /// <remarks/>
        UpperCaseStringLength1to45,
        
        /// <remarks/>
        UpperCaseStringLength1to5,
        
        /// <remarks/>
        UpperCaseStringLength1to50,
        
        /// <remarks/>
        UpperCaseStringLength1to55,
        
        /// <remarks/>
        UpperCaseStringLength1to57,
        
        /// <remarks/>
        UpperCaseStringLength1to6,
        
        /// <remarks/>
        UpperCaseStringLength1to60,
        
        /// <remarks/>
        UpperCaseStringLength1to62,
        
        /// <remarks/>
        UpperCaseStringLength1to63,
        
        /// <remarks/>
        UpperCaseStringLength1to64,
        
        /// <remarks/>
        UpperCaseStringLength1to65,
        
        /// <remarks/>
        UpperCaseStringLength1to7,
        
        /// <remarks/>
        UpperCaseStringLength1to70,
        
        /// <remarks/>
        UpperCaseStringLength1to71,
        
        /// <remarks/>
        UpperCaseStringLength1to75,
        
        /// <remarks/>
        UpperCaseStringLength1to8,
        
        /// <remarks/>
        UpperCaseStringLength1to9,
        
        /// <remarks/>
        UpperCaseStringLength1to98,
        
        /// <remarks/>
        UpperCaseStringLength2,
        
        /// <remarks/>
        UpperCaseStringLength2to4,
        
        /// <remarks/>
        UpperCaseStringLength2to5,
        
        /// <remarks/>
        UpperCaseStringLength3,
        
        /// <remarks/>
        UpperCaseStringLength3to4,
        
        /// <remarks/>
        UpperCaseStringLength3to5,
        
        /// <remarks/>
        UpperCaseStringLength4,
        
        /// <remarks/>
        UpperCaseStringLength4to5,
        
        /// <remarks/>
        UpperCaseStringLength5,
        
        /// <remarks/>
        UpperCaseStringLength5to9,
        
        /// <remarks/>
        UpperCaseStringLength6,
        
        /// <remarks/>
        UpperCaseStringLengthUnknown,
    }
}

#pragma warning disable 1591

namespace webservices.sabre {
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        Card,
        
        /// <remarks/>
        NumberOrDetail,
        
        /// <remarks/>
        Virtual,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        Content,
        
        /// <remarks/>
        Id,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IncludeInSchema=false)]
    public enum ItemChoiceType10 {
        
        /// <remarks/>
        EndDateTime,
        
        /// <remarks/>
        EndTime,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IncludeInSchema=false)]
    public enum ItemChoiceType11 {
        
        /// <remarks/>
        AirlineCode,
        
        /// <remarks/>
        AirlineNumber,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IncludeInSchema=false)]
    public enum ItemChoiceType12 {
        
        /// <remarks/>
        IssuingCityCode,
        
        /// <remarks/>
        StationNumber,
    }
    
#if false // ItemChoiceType13 stands again in ItemChoiceType13.cs (another copy of the schema type under the same name); built once, from there
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01", IncludeInSchema=false)]
    public enum ItemChoiceType13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("STL_SampleMessage.RQ")]
        STL_SampleMessageRQ,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("STL_SampleMessage.RS")]
        STL_SampleMessageRS,
    }
#endif
    
#if false // ItemChoiceType14 stands again in ItemChoiceType14.cs (another copy of the schema type under the same name); built once, from there
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/Catalog/v01", IncludeInSchema=false)]
    public enum ItemChoiceType14 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://services.sabre.com/STL/v01:STL_SampleMessage.RQ")]
        STL_SampleMessageRQ,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://services.sabre.com/STL/v01:STL_SampleMessage.RS")]
        STL_SampleMessageRS,
    }
#endif



}

#pragma warning restore 1591

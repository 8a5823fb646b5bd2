namespace webservices.amadeus;

using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="RelatedTravelerType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute("RelatedTravelerType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public partial class RelatedTravelerType1 {
    /// <remarks/>
    public UniqueID_Type2 UniqueID;
    
    /// <remarks/>
    public PersonNameType2 PersonName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareSynchInd ShareSynchInd;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareMarketInd ShareMarketInd;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Relation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime BirthDate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BirthDateSpecified;
}

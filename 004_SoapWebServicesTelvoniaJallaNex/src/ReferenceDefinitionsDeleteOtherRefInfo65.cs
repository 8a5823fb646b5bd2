namespace SoapWebServices.Telvonia.JallaNex;

using System.Xml.Serialization;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ReferenceDefinitionsDeleteOtherRefInfo65 {
    
    /// <remarks/>
    public TravelerIDRef67 TravelerIDRef;
    
    /// <remarks/>
    public SegmentIDRef165 SegmentIDRef;
    
    /// <remarks/>
    public SoapWebServices.Telvonia.JallaNex.ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef65 ServiceIDRef;
    
    /// <remarks/>
    public string FFNumber;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
    public ReferenceDefinitionsDeleteOtherRefInfoFOPOther65[] FOPOther;
    
    /// <remarks/>
    public string CCNumber;
    
    /// <remarks/>
    public string Email;
    
    /// <remarks/>
    public string TelephoneNumber;
    
    /// <remarks/>
    public string Text;
    
    /// <remarks/>
    public string SSRCode;
    
    /// <remarks/>
    public string ZENBEVIACode;
    
    /// <remarks/>
    public string ServiceTrxRefKey;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime TktDate;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TktDateSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
    public System.DateTime TktTime;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TktTimeSpecified;
    
    /// <remarks/>
    public string Address;
    
    /// <remarks/>
    public string CLIDNumber;
    
    /// <remarks/>
    public string CLIDStatus;
    
    /// <remarks/>
    public SoapWebServices.Telvonia.JallaNex.ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode65 CLIDCompanyCode;
    
    /// <remarks/>
    public SoapWebServices.Telvonia.JallaNex.ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName65 CLIDCompanyName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AssociationID;
}

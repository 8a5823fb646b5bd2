namespace SoapWebServices.Telvonia.JallaNex;

using System.Xml.Serialization;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
[System.Xml.Serialization.XmlRootAttribute("ReservationsDateTime", Namespace="http://eltatra.com/flx/ProfileInsertRQ", IsNullable=false)]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ReservationsDateTime65 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
    [System.Xml.Serialization.XmlElementAttribute("Time", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType259[] ItemsElementName;
}

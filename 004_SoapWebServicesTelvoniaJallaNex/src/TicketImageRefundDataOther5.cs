namespace SoapWebServices.Telvonia.JallaNex {
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageRefundDataOther5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Refund;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TrackID;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }
}

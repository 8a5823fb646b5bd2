namespace SoapWebServices.Telvonia.JallaNex {
  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public partial class TicketImageRefundDataCreditCardApprovalCode5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SourceOfApproval;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }
}

namespace SoapWebServices.Telvonia.Ndc;

using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginalIssueType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
[System.Xml.Serialization.XmlRootAttribute("OriginalIssueType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
public partial class OriginalIssueType1 {
    
    private string issuingAgentIDField;
    
    private System.DateTime dateOfIssueField;
    
    private bool dateOfIssueFieldSpecified;
    
    private string locationCodeField;
    
    private string ticketDocumentNbrField;
    
    public string IssuingAgentID {
        get {
            return this.issuingAgentIDField;
        }
        set {
            this.issuingAgentIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DateOfIssue {
        get {
            return this.dateOfIssueField;
        }
        set {
            this.dateOfIssueField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateOfIssueSpecified {
        get {
            return this.dateOfIssueFieldSpecified;
        }
        set {
            this.dateOfIssueFieldSpecified = value;
        }
    }
    
    public string LocationCode {
        get {
            return this.locationCodeField;
        }
        set {
            this.locationCodeField = value;
        }
    }
    
    public string TicketDocumentNbr {
        get {
            return this.ticketDocumentNbrField;
        }
        set {
            this.ticketDocumentNbrField = value;
        }
    }
}

namespace SoapWebServices.Telvonia.Ndc;

using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="InConnectionWithType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
[System.Xml.Serialization.XmlRootAttribute("InConnectionWithType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
public partial class InConnectionWithType1 {
    
    private string inConnectionDocNbrField;
    
    private string inConnectonCpnNbrField;
    
    private bool associateIndField;
    
    private bool associateIndFieldSpecified;
    
    public string InConnectionDocNbr {
        get {
            return this.inConnectionDocNbrField;
        }
        set {
            this.inConnectionDocNbrField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string InConnectonCpnNbr {
        get {
            return this.inConnectonCpnNbrField;
        }
        set {
            this.inConnectonCpnNbrField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AssociateInd {
        get {
            return this.associateIndField;
        }
        set {
            this.associateIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AssociateIndSpecified {
        get {
            return this.associateIndFieldSpecified;
        }
        set {
            this.associateIndFieldSpecified = value;
        }
    }
}

namespace SoapWebServices.Telvonia.Ndc;

using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
public partial class CouponInfoTypeAdditionalServicesInfo1 {
    
    private string groupField;
    
    private string subGroupField;
    
    private CodesetType1 rFISC_DefinedTypeField;
    
    private string serviceTypeField;
    
    public string Group {
        get {
            return this.groupField;
        }
        set {
            this.groupField = value;
        }
    }
    
    public string SubGroup {
        get {
            return this.subGroupField;
        }
        set {
            this.subGroupField = value;
        }
    }
    
    public CodesetType1 RFISC_DefinedType {
        get {
            return this.rFISC_DefinedTypeField;
        }
        set {
            this.rFISC_DefinedTypeField = value;
        }
    }
    
    public string ServiceType {
        get {
            return this.serviceTypeField;
        }
        set {
            this.serviceTypeField = value;
        }
    }
}

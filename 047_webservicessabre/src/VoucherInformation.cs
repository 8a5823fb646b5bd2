namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    public partial class VoucherInformation {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VoucherAttribute", IsNullable=false)] public AttributeType[] VoucherAttributes;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VoucherDetail", IsNullable=false)] public VoucherInformationVoucherDetail[] VoucherDetails;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string OfficialSupplierName;
    }
}

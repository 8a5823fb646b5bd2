using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="ProductBaseType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [XmlRootAttribute("ProductBaseType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [XmlIncludeAttribute(typeof(ProductBaseHistoryType))]
    public partial class ProductBaseType1 {

        [XmlElementAttribute("EndDateTime", typeof(System.DateTime))]
        [XmlElementAttribute("EndPoint", typeof(string))]
        [XmlElementAttribute("ProductType", typeof(string))]
        [XmlElementAttribute("SegmentReference", typeof(int))]
        [XmlElementAttribute("StartDateTime", typeof(System.DateTime))]
        [XmlElementAttribute("StartPoint", typeof(string))]
        [XmlElementAttribute("StatusCode", typeof(string))]
        [XmlElementAttribute("Text", typeof(string))]
        [XmlElementAttribute("VendorCode", typeof(string))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType9[] ItemsElementName;
    }
}

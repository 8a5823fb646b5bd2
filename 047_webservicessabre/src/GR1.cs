namespace webservices.sabre
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GR", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("GR", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class GR1
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Custom", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("GGR", typeof(GGR1))]
        [System.Xml.Serialization.XmlElementAttribute("Information", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType8[] ItemsElementName;
    }
}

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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GR", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public partial class GR2
    {
        
        /// <remarks/>
        public GGR2 GGR;
        
        /// <remarks/>
        public string Information;
    }
}

#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CodesetMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CodesetMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public class CodesetMetadataType3 : MetadataObjectBaseType3 {
        
        public CodesetMetadataTypeSource3 Source;
        
        public CodesetMetadataTypeOtherLanguage3 OtherLanguage;

        public CodesetMetadataType3() {
        }
    }
}

#pragma warning restore 1591

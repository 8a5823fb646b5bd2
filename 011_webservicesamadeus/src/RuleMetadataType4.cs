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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuleMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public class RuleMetadataType4 : MetadataObjectBaseType3 {
        
        public RuleMetadataTypeRuleID3 RuleID;
        
        public string Name;
        
        public RuleMetadataTypeStatus3 Status;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
        public RuleMetadataTypeValue3[] Values;
        
        public Remarks3 Remarks;

        public RuleMetadataType4() {
        }
    }
}

#pragma warning restore 1591

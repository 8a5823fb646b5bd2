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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EquivalentID_MetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EquivalentID_MetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public class EquivalentID_MetadataType3 : MetadataObjectBaseType3 {
        
        [System.Xml.Serialization.XmlElementAttribute("EquivID")]
        public EquivalentID_MetadataTypeEquivID3[] EquivID;

        public EquivalentID_MetadataType3() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class EquivalentID_MetadataTypeEquivID3 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string EquivalentID_Key;
        
        public string ID_Value;
        
        public string Owner;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string metarefs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string MetadataKey;

        public EquivalentID_MetadataTypeEquivID3() {
        }
    }
}

#pragma warning restore 1591

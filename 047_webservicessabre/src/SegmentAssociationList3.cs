using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentAssociationList", Namespace="http://services.sabre.com/res/or/v1_11")]
    public partial class SegmentAssociationList3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentAssociationTag")]
        public SegmentAssociationTag3[] SegmentAssociationTag;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentAssociationId")]
        public int[] SegmentAssociationId;
    }
}

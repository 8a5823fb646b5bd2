namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("SeatDataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SeatDataType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public class SeatDataType11 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description11[] Descriptions;
        
        public SizeUnitSimpleType11 UOM;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Keywords", typeof(SeatDataTypeKeywords11))]
        [System.Xml.Serialization.XmlElementAttribute("SeatPitchLow", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("SeatWidthLow", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType111[] ItemsElementName;
        
        public SeatDataTypeMarketing11 Marketing;
    }
}

namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Allowance", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Allowance4 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber4[] TravelerElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber8[] SegmentElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("MaxLengthPerPiece")]
        public AllowanceMaxLengthPerPiece4[] MaxLengthPerPiece;
        
        [System.Xml.Serialization.XmlElementAttribute("MaxWeightPerPiece")]
        public AllowanceMaxWeightPerPiece4[] MaxWeightPerPiece;
        
        [System.Xml.Serialization.XmlElementAttribute("MaxPieces", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("TotalWeight", typeof(AllowanceTotalWeight4))]
        public object Item;
        
        public string MSCarrier;
    }
}

namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Seat", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class Seat {
        
        public string ElementNumber;
        
        public SegmentElementNumber10 SegmentElementNumber;
        
        public AssignmentType Assignment;
        
        public SeatStatus SeatStatus;
    }
}

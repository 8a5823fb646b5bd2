namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOnAllowance", Namespace = "http://eltatra.com/flx/TicketEMDVoidRS", IsNullable = false)]
    public class CarryOnAllowance25
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaxPieces", typeof(string), DataType = "integer")]
        [System.Xml.Serialization.XmlElementAttribute("TotalWeight", typeof(CarryOnAllowanceTotalWeight13))]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaxLengthPerPiece")]
        public CarryOnAllowanceMaxLengthPerPiece13[] MaxLengthPerPiece;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaxWeightPerPiece")]
        public CarryOnAllowanceMaxWeightPerPiece13[] MaxWeightPerPiece;

        /// <remarks/>
        public string MSCarrier;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber9[] TravelerElementNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber15[] SegmentElementNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] BaggageDescription;
    }
}

namespace webservices.sabre
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    public class BaggageSlotDetails
    {
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(BaggageSlotType.UNKNOWN)]
        public BaggageSlotType BaggageSlotType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageSlotOccurence")]
        public int[] BaggageSlotOccurence;
        
        /// <remarks/>
        public BaggageSlotDetails()
        {
            this.BaggageSlotType = BaggageSlotType.UNKNOWN;
        }
    }
}

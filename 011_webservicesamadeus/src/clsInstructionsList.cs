using System;
using System.Xml.Serialization;


namespace webservices.amadeus {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("InstructionsList", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class InstructionsList5 : ListOfOfferInstructionsType5 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfOfferInstructionsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ListOfOfferInstructionsType5 {
        
        [System.Xml.Serialization.XmlElementAttribute("Instruction")]
        public ListOfOfferInstructionsTypeInstruction5[] Instruction;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ListOfOfferInstructionsTypeInstruction5 : OfferInstructionType5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ListKey;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferInstructionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class OfferInstructionType5 {
        
        [System.Xml.Serialization.XmlElementAttribute("ClassOfServiceUpgrade", typeof(OfferClassUpgradeType5))]
        [System.Xml.Serialization.XmlElementAttribute("FreeFormTextInstruction", typeof(FreeFormInstructionsType5))]
        [System.Xml.Serialization.XmlElementAttribute("SpecialBookingInstruction", typeof(string))]
        public object Item;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferClassUpgradeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class OfferClassUpgradeType5 : InstrClassUpgradeType6 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferClassUpgradeType5))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InstrClassUpgradeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class InstrClassUpgradeType6 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable=false)]
        public ClassOfService5[] Classes;
    }
}

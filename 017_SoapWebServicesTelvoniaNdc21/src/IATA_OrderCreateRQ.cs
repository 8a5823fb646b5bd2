namespace SoapWebServices.Telvonia.Ndc21 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/IATA_OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/IATA_OrderCreateRQ", IsNullable=false)]
    public class IATA_OrderCreateRQ {
        
        public AugmentationPointType AugmentationPoint;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DistributionChainLink", Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=false)]
        public DistributionChainLinkType[] DistributionChain;
        
        public IATA_PayloadStandardAttributesType PayloadAttributes;
        
        public POS_Type POS;
        
        public OrderCreateRequestType Request;
        
        public DataListsType DataLists;
        
        public DigitalSignatureType Signature;
    }
}

namespace SoapWebServices.Telvonia.JallaNex {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public enum DifferentialTypeCode44 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/NameListRQ", IsNullable=false)]
    public enum DifferentialTypeCode45 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/NameListRS", IsNullable=false)]
    public enum DifferentialTypeCode46 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/PNRCancelRQ", IsNullable=false)]
    public enum DifferentialTypeCode47 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/PNRCancelRS", IsNullable=false)]
    public enum DifferentialTypeCode48 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public enum DifferentialTypeCode49 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
    public enum DifferentialTypeCode5 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public enum DifferentialTypeCode50 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=false)]
    public enum DifferentialTypeCode51 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public enum DifferentialTypeCode52 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public enum DifferentialTypeCode53 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDisplayRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/PNRDisplayRQ", IsNullable=false)]
    public enum DifferentialTypeCode54 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRebookRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/PNRRebookRQ", IsNullable=false)]
    public enum DifferentialTypeCode55 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public enum DifferentialTypeCode56 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/PNRSplitRQ", IsNullable=false)]
    public enum DifferentialTypeCode57 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public enum DifferentialTypeCode58 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ", IsNullable=false)]
    public enum DifferentialTypeCode59 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ", IsNullable=false)]
    public enum DifferentialTypeCode6 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileAddAssociationRS", IsNullable=false)]
    public enum DifferentialTypeCode60 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileDeleteRQ", IsNullable=false)]
    public enum DifferentialTypeCode61 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileDeleteRS", IsNullable=false)]
    public enum DifferentialTypeCode62 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable=false)]
    public enum DifferentialTypeCode63 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=false)]
    public enum DifferentialTypeCode64 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileInsertRQ", IsNullable=false)]
    public enum DifferentialTypeCode65 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileInsertRS", IsNullable=false)]
    public enum DifferentialTypeCode66 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileListRQ", IsNullable=false)]
    public enum DifferentialTypeCode67 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileListRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileListRS", IsNullable=false)]
    public enum DifferentialTypeCode68 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileReplaceRQ", IsNullable=false)]
    public enum DifferentialTypeCode69 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS", IsNullable=false)]
    public enum DifferentialTypeCode7 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileReplaceRS", IsNullable=false)]
    public enum DifferentialTypeCode70 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ", IsNullable=false)]
    public enum DifferentialTypeCode71 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    public enum DifferentialTypeCode72 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/QueueRQ", IsNullable=false)]
    public enum DifferentialTypeCode73 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/QueueRS", IsNullable=false)]
    public enum DifferentialTypeCode74 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/RevenueStructureRQ", IsNullable=false)]
    public enum DifferentialTypeCode75 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RevenueStructureRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/RevenueStructureRS", IsNullable=false)]
    public enum DifferentialTypeCode76 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RouteListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=false)]
    public enum DifferentialTypeCode77 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RouteListRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/RouteListRS", IsNullable=false)]
    public enum DifferentialTypeCode78 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public enum DifferentialTypeCode79 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/CCValidationRQ", IsNullable=false)]
    public enum DifferentialTypeCode8 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public enum DifferentialTypeCode80 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public enum DifferentialTypeCode81 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public enum DifferentialTypeCode82 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable=false)]
    public enum DifferentialTypeCode83 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public enum DifferentialTypeCode84 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
    public enum DifferentialTypeCode85 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
    public enum DifferentialTypeCode86 {
        
        /// <remarks/>
        AddCol,
        
        /// <remarks/>
        AddColAndRefund,
        
        /// <remarks/>
        AddColAndResidual,
        
        /// <remarks/>
        EvenExchange,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        Residual,
        
        /// <remarks/>
        Reusable,
    }
}

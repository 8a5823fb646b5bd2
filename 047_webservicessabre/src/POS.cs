namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("POS", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    public partial class POS {
        
        /// <remarks/>
        public POS_Location Actual;
        
        /// <remarks/>
        public POS_Location Home;
        
        /// <remarks/>
        public string PCC;
        
        /// <remarks/>
        public ClientContext1 ClientContext;
        
        /// <remarks/>
        public AlternativeSellStation AlternativeSellStation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Enum_CodeDuty duty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dutySpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LNIATA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sine;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string multiHost;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string company;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("POS", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    public partial class POS1 : POS {
        
    }
    
#if false // repeats: POS11 stands again in Services.TicketingDocument.50.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("POS", Namespace="http://services.sabre.com/STL/v01", IsNullable=false)]
    public partial class POS11 : POS3 {
        
    }
#endif
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("POS", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=false)]
    public partial class POS12 : POS4 {
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/STL/v02")]
    [System.Xml.Serialization.XmlRootAttribute("POS", Namespace="http://services.sabre.com/STL/v02", IsNullable=false)]
    public partial class POS13 : POS2 {
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POS", Namespace="http://services.sabre.com/STL/v02")]
    [System.Xml.Serialization.XmlRootAttribute("POS", Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
    public partial class POS2 {
        
        /// <remarks/>
        public POS_Location1 Actual;
        
        /// <remarks/>
        public POS_Location1 Home;
        
        /// <remarks/>
        public string Pcc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Enum_CodeDuty duty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dutySpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lniata;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sine;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string multiHost;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string company;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POS", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("POS", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public partial class POS3 {
        
        /// <remarks/>
        public string Company;
        
        /// <remarks/>
        public string Pseudo;
        
        /// <remarks/>
        public string MultiHost;
        
        /// <remarks/>
        public LocationPOS Actual;
        
        /// <remarks/>
        public LocationPOS Home;
        
        /// <remarks/>
        public string Sine;
        
        /// <remarks/>
        public DutyCodeList DutyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DutyCodeSpecified;
        
        /// <remarks/>
        public string Lniata;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POS", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("POS", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public partial class POS4 {
        
        /// <remarks/>
        public string Company;
        
        /// <remarks/>
        public string Pseudo;
        
        /// <remarks/>
        public string MultiHost;
        
        /// <remarks/>
        public LocationPOS1 Actual;
        
        /// <remarks/>
        public LocationPOS1 Home;
        
        /// <remarks/>
        public string Sine;
        
        /// <remarks/>
        public DutyCodeList1 DutyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DutyCodeSpecified;
        
        /// <remarks/>
        public string Lniata;
        
        /// <remarks/>
        public ClientContext4 ClientContext;
    }
    
#if false // repeats: POSInfoType stands again in tripupdate_types.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/triprecord")]
    public partial class POSInfoType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Airline;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyPCC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATANumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Country;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StateProvince;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClientCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClientContextCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DomainId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DomainGroup;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte PrimeHostPartition;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimeHostPartitionSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccessId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SequenceNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceNumberSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(UpdateActions.None)]
        public UpdateActions Action;
        
        public POSInfoType() {
            this.Action = UpdateActions.None;
        }
    }
#endif
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POS.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("POS.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public partial class POSMisc {
        
        /// <remarks/>
        public LocationPOS AAA;
        
        /// <remarks/>
        public LocationPOS Location;
        
        /// <remarks/>
        public LocationPOS Home;
        
        /// <remarks/>
        public LocationPOS Actual;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string company;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lniata;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sine;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DutyCodeList dutyCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dutyCodeSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class POSType {
        
        /// <remarks/>
        public SourceType Source;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POSType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("POSType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class POSType1 {
        
        /// <remarks/>
        public SourceType1 Source;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POSType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public partial class POSType2 {
        
        /// <remarks/>
        public SourceType3 Source;
    }
    
#if false // repeats: POSType3 stands again in HotelModifyRS.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POSType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("POSType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public partial class POSType3 {
        
        /// <remarks/>
        public SourceType4 Source;
    }
#endif
}

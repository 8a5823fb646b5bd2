using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using WebLogBase;
using SimpleSOAPClient;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Helpers;

namespace webservices.sabre
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class BrandType {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string segmentIndex;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class BSGAssociatedReferenceInformation {
        public string OriginalNumberOfSeats;
        
        public string CurrentNumberOfSeats;
        
        public string AvailableNumberOfSeats;
        
        public string SoldNumberOfSeats;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AssociatedPNRSummary", IsNullable=false)]
        public AssociatedPNRSummaryPNRB[] AssociatedPNRSummaries;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class BSGCounterHistoryType {
        
        public string HistoryAction;
        
        public int CurBookingLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurBookingLevelSpecified;
        
        public int OrigBookingLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrigBookingLevelSpecified;
        
        public int SeatsAssocSold;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatsAssocSoldSpecified;
        
        public int SeatsCurrAvail;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatsCurrAvailSpecified;
        
        public int TotalItemCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalItemCountSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BSGGroup.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("BSGGroup.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class BSGGroupPNRB {
        
        public string Name;
        
        public BSGAssociatedReferenceInformation AssociatedReferenceInformation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class BSGHistoryType {
        
        [System.Xml.Serialization.XmlElementAttribute("BSGCounter", typeof(BSGCounterHistoryType))]
        [System.Xml.Serialization.XmlElementAttribute("BSGReference", typeof(BSGRefHistoryType))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class BSGRefHistoryType {
        
        public string HistoryAction;
        
        public string BSGPNRRecordLocator;
        
        public bool ActiveAssocPnr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveAssocPnrSpecified;
        
        public bool CancelAssocPnr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelAssocPnrSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BSGReservation.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("BSGReservation.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class BSGReservationPNRB {
        
        public AirSegmentSellFromBSGInventoryPNRB Segments;
        
        public TicketingTimeLimitPNRB TicketingInfo;
        
        public BSGAssociatedReferenceInformation AssociatedReferenceInformation;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
    public class Building {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bldgNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string roomNumber;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Building", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Building", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class Building1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BldgNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomNumber;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Building", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("Building", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    public class Building2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BldgNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomNumber;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    public class Cabin {
        
        public CabinClass CabinClass;
        
        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public Price[] Price;
        
        [System.Xml.Serialization.XmlElementAttribute("Row")]
        public Row[] Row;
        
        public Wing Wing;
        
        [System.Xml.Serialization.XmlElementAttribute("Column")]
        public Column[] Column;
        
        [System.Xml.Serialization.XmlElementAttribute("CabinFacility")]
        public CabinFacility[] CabinFacility;
        
        [System.Xml.Serialization.XmlElementAttribute("Section")]
        public Section[] Section;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string AmenityRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string capacity;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string firstRow;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string lastRow;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Cabin_Simple[] classLocation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Enum_SeatOccupationCabinDefault seatOccupationDefault;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seatOccupationDefaultSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string rowQty;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("Cabin", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    public class Cabin1 : Cabin {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    public class CabinClass : Cabin_Type {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    public class CabinDefinition : Cabin_Type {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Cabin.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Cabin.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class CabinDetails {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Cabin.Details.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Cabin.Details.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class CabinDetailsPir {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sabreCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string shortName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    public class CabinFacility : Cabin_Facilities {
    }
    
#if false // repeats: CabinPrefType1 stands again in OpenReservationCreateRQ.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinPrefType", Namespace="http://services.sabre.com/res/or/v1_14")]
    public class CabinPrefType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PreferLevelType1.Preferred)]
        public PreferLevelType1 preferLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CabinNameType1 cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cabinSpecified;
        
        public CabinPrefType1() {
            this.preferLevel = PreferLevelType1.Preferred;
        }
    }
#endif
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinPrefType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class CabinPrefType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PreferLevelType5.Preferred)]
        public PreferLevelType5 preferLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CabinNameType3 cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cabinSpecified;
        
        public CabinPrefType3() {
            this.preferLevel = PreferLevelType5.Preferred;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class CabinType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sabreCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string shortName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lang;
    }

#if false // CabinType1 stands again in ProductType1.cs (another copy of the schema type under the same name); built once, from there
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinType", Namespace="http://services.sabre.com/res/or/v1_14")]
    public class CabinType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sabreCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string shortName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lang;
    }
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class CabinType2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sabreCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string shortName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lang;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class CabinType4 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sabreCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string shortName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lang;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    public class Cabin_Facilities {
        
        public Enum_CabinFacilitiesRowLocationtype Location;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocationSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Facility")]
        public Facility[] Facility;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("Cabin_Facilities", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    public class Cabin_Facilities1 : Cabin_Facilities {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    public class Cabin_FacilitiesDetails {
        
        public Enum_CabinFacilitiesType Characteristics;
        
        public Enum_CabinFacilitiesLocation Location;
        
        public string Column;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("Cabin_FacilitiesDetails", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    public class Cabin_FacilitiesDetails1 : Cabin_FacilitiesDetails {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    public class Cabin_Section {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string section;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string firstRow;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string lastRow;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("Cabin_Section", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    public class Cabin_Section1 : Cabin_Section {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    public class Cabin_Type {
        
        public string CabinType;
        
        public string RBD;
        
        public string MarketingName;
        
        [System.Xml.Serialization.XmlElementAttribute("MarketingDescription")]
        public string[] MarketingDescription;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("Cabin_Type", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    public class Cabin_Type1 : Cabin_Type {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    public class Cabin_WingRowDetails {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string firstRow;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string lastRow;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("Cabin_WingRowDetails", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    public class Cabin_WingRowDetails1 : Cabin_WingRowDetails {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=false)]
    public class CachedReportRQ : _CachedReportRQ {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=false)]
    public class CachedReportRS : _CachedReportRS {
    }

    public class CachedReportSoapBinding 
    {
        public string Url = @"https://webservices.platform.sabre.com/websvc";
        public const string CachedReportRQServiceName = @"TKT_AsrServices";
        public const string CachedReportRQSoapActionName = @"OTA";
        
        public CachedReportRS CachedReportRQ(SimpleSOAPClient.SoapClient client, CachedReportRQ request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
        {
            SimpleSOAPClient.Models.SoapHeader[] headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                messageHeader
                , security4
            };
            SimpleSOAPClient.Models.ISoapEnvelope requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(default(SimpleSOAPClient.SoapProtocolVersion)), request), headers);

            SimpleSOAPClient.Models.ISoapEnvelope responseEnvelope = client.Send(this.Url, "OTA", requestEnvelope, logItem, state);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<CachedReportRS>(responseEnvelope);
        }
        
        public async System.Threading.Tasks.Task<CachedReportRS> CachedReportRQAsync(SimpleSOAPClient.SoapClient client, CachedReportRQ request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
        {
            SimpleSOAPClient.Models.SoapHeader[] headers = new SimpleSOAPClient.Models.SoapHeader[]
            {
                messageHeader
                , security4
            };
            SimpleSOAPClient.Models.ISoapEnvelope requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(default(SimpleSOAPClient.SoapProtocolVersion)), request), headers);

            SimpleSOAPClient.Models.ISoapEnvelope responseEnvelope = await client.SendAsync(this.Url, "OTA", requestEnvelope, logItem, state, ct).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<CachedReportRS>(responseEnvelope);
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Calculate.MiscTransInfo", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Calculate.MiscTransInfo", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class CalculateMiscTransInfo {
        
        public CurrencyCodeList1 InputCurrency;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InputCurrencySpecified;
        
        public bool ExemptGSTTax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptGSTTaxSpecified;
        
        public bool ExemptPSTTax;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptPSTTaxSpecified;
    }
}

using System;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Values gathered and shared by the start step while it processes one booking of a scheme
    /// instance: the booking with its passengers, tickets and stored price quotes, the optimization
    /// data of the instance, the pricing solutions and the flags the guards set on the way.
    /// </summary>
    public class ProcessingVariables
    {
        /// <summary>
        /// Flags of the processing that decide what the later steps must do.
        /// </summary>
        public class ProcessingState
        {
            /// <summary>True when a search for new fare bases is needed.</summary>
            public bool IsSearchForNewFareBasesNeeded { get; set; }
        }

        public ProcessingVariables(DataContext context, GdsSession session, GdsBooking book, SchemeInstance instance)
        {
            Context = context;
            Session = session;
            Book = book;
            Instance = instance;
        }

        public DataContext Context { get; }
        public GdsSession Session { get; }
        public GdsBooking Book { get; }
        public SchemeInstance Instance { get; }

        /// <summary>Id of the processed scheme instance.</summary>
        public string InstanceId => Instance.Id;

        /// <summary>Name of a price quote in the booking's GDS (PQ, TST ...).</summary>
        public string PqName => GdsSession.PqName(Book.GdsType);

        public ProcessingState State { get; } = new ProcessingState();

        /// <summary>Optimization data of the instance; null until it is read or created.</summary>
        public GdsBookingOptimizationData? Data { get; set; }

        public bool IsFirstRun { get; set; }
        public bool StartSplitOnSameScheme { get; set; }

        public GdsPassenger[] BookPassengers { get; set; } = Array.Empty<GdsPassenger>();
        public GdsTicketTiny[] BookTinyTickets { get; set; } = Array.Empty<GdsTicketTiny>();
        public GdsTicketTiny[] ActualTinyTickets { get; set; } = Array.Empty<GdsTicketTiny>();
        public GdsTicketTiny[]? NonSyncActualTinyTickets { get; set; }

        /// <summary>Stored last price quotes; null until read.</summary>
        public GdsFixedPQ[]? StoredLastPQs { get; set; }

        /// <summary>Values stored before the booking was split; null when there are none.</summary>
        public BeforeSplitValues? BeforeSplit { get; set; }

        public GdsPricingSolution? CurrentPricingSolution { get; set; }
        public GdsOfficeInfo[]? PricingOffices { get; set; }

        public CheckPaxTicketingResult? CheckPaxTicketing { get; set; }

        /// <summary>Result of the HX segments recovery; null when no recovery was tried.</summary>
        public bool? HxRecovered { get; set; }

        public bool ValuatingStopped { get; set; }
        public bool DisableDetermineBrandCodes { get; set; }
        public bool HasNewFareBaseCodes { get; set; }
        public bool FareBasesDropped { get; set; }
        public bool EnforcedFarebasisDropped { get; set; }
        public bool NeedRestoreHxSegments { get; set; }
        public bool WasOfflineChanges { get; set; }
    }
}

namespace EVDEFEN.Travel.Transfer.FlightSearch.History
{
    /// <summary>
    /// Historyevents voor Transferapplicatie
    /// </summary>
    public static class HistoryEventNumbers
    {
        /// <summary>
        /// event aangeroepen als een boeking door conciergeflight wordt verwerkt om een factuur af te drukken
        /// </summary>
        public const int HistoryItemCreateFlightSearchInvoiceBooking = 16001;

        /// <summary>
        /// event Aangeroepen als een factuur voor een concierge flight boeking is gemaakt
        /// </summary>
        public const int HistoryItemCreateFlightSearchInvoiceComplete = 16002;

        /// <summary>
        /// event Aangeroepen als een factuur voor een concierge flight boeking is gemaakt en er een ticketnummer in het pnr staan.
        /// </summary>
        public const int HistoryItemCreateFlightSearchInvoiceCompleteTicketInvoice = 16003;

        /// <summary>
        /// event Aangeroepen als er geen agent betrokken is bij een boeking en er daardoor geen facturing plaatst kan vinden.
        /// </summary>
        public const int HistoryItemCreateFlightSearchInvoiceErrorNoAgent = 16004;

        /// <summary>
        /// event Aangeroepen als een booking nog geen ticketnummer heeft en daardoor niet verder verwerkt kan worden
        /// </summary>
        public const int HistoryItemCreateFlightSearchInvoiceErrorNonTicketed = 16005;

        /// <summary>
        /// event Aangeroepen als de belevis data niet naar het midoffice kon worden verzonden.
        /// </summary>
        public const int HistoryItemCreateFlightSearchInvoiceErrorSendToMidOffice = 16006;

        /// <summary>
        /// event Aangeroepen als een taak wordt gemaakt voor het facturering
        /// </summary>
        public const int HistoryItemCreateFlightSearchInvoiceTask = 16007;

        /// <summary>
        /// event Aangeroepen als er iets fout gaat in de facturering
        /// </summary>
        public const int HistoryItemCreateFlightSearchInvoiceException = 16008;

        /// <summary>
        /// event Aangeroepen als er iets met de kenmerken van een boeking fout gaat
        /// </summary>
        public const int HistoryItemCreateFlightSearchInvoiceErrorNoCrspnr = 16009;

        /// <summary>
        /// Wordt aangeroepen als er geen CRSPNR gevonden kan worden in de tabel met gegevens gekoppeld aan het bekende kenmerk.
        /// </summary>
        public const int HistoryItemCreateFlightSearchInvoiceNoCrspnr = 16010;

        /// <summary>
        /// event Aangeroepen als er iets met de kenmerken van een boeking fout gaat
        /// </summary>
        public const int HistoryItemCreateFlightSearchInvoiceNoTix = 16011;

        /// <summary>
        /// event Aangeroepen als er iets met de kenmerken van een boeking fout gaat
        /// </summary>
        public const int HistoryItemCreateFlightSearchInvoiceErrorNoTix = 16012;

        /// <summary>
        /// event Aangeroepen als er iets met de kenmerken van een boeking fout gaat
        /// </summary>
        public const int HistoryItemCreateFlightSearchInvoiceErrorTicketInvoice = 16013;

        /// <summary>
        /// event Aangeroepen als een taak wordt gemaakt voor het facturering
        /// </summary>
        public const int HistoryItemMakeFlightSearchInvoiceTask = 16014;

        /// <summary>
        /// event aangeroepen als MakeInvoice op basis van een Task succesvol is afgerond
        /// </summary>
        public const int HistoryItemMakeInvoiceSuccessful = 16015;

        /// <summary>
        /// event aangeroepen als MakeInvoice op basis van een Task een fout kreeg terwijl de boeking al is verwerkt
        /// </summary>
        public const int HistoryItemMakeInvoiceError = 16016;

        /// <summary>
        /// event aangeroepen als MakeInvoice op basis van een Task de volgende backoffice bewerking start
        /// </summary>
        public const int HistoryItemMakeInvoicePhaseEnter = 16017;
    }
}

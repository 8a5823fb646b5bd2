/*
 * Builds a ticket view model from a GdsTicketTiny. The full ticket is loaded only for its Id.
 * Display number, PCC, issue and void dates, actual flag, total amount and currency, passenger
 * index, carrier and status text come from the tiny record itself. Passenger names and the adult,
 * child and infant flags come from the passenger that the tiny record resolves to.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.TravelClient.Models
{
    public class Ticket
    {
        public Ticket()
        {

        }

        public Ticket(DataContext context, GdsTicketTiny ticketTiny)
        {
            var ticket = ticketTiny.GetTicket(context);
            // Id is null when GetTicket returns no ticket, while BookingId and the remaining
            // fields are still filled.
            Id = ticket?.Id;
            BookingId = ticketTiny.GdsBookingId;
            TicketNo = ticketTiny.DisplayTicketNo;
            Pcc = ticketTiny.PCC;
            Issued = ticketTiny.Issued;
            Voided = ticketTiny.Voided;
            IsActual = ticketTiny.IsActual;
            Total = ticketTiny.Total.Amount;
            TotalCurrency = ticketTiny.Total.Currency;
            PaxIndex = ticketTiny.PaxIndex;
            Carrier = ticketTiny.CarrierCode;
            // GetPassenger is called once per field. When it returns null, every passenger name
            // and age flag is null. Names pass through Capitalize, as in Passenger.
            PassengerFullName = ticketTiny.GetPassenger(context)?.FullName.Capitalize();
            PassengerFirstName = ticketTiny.GetPassenger(context)?.FirstName.Capitalize();
            PassengerMiddleName = ticketTiny.GetPassenger(context)?.MiddleName.Capitalize();
            PassengerLastName = ticketTiny.GetPassenger(context)?.LastName.Capitalize();
            IsAdult = ticketTiny.GetPassenger(context)?.IsAdult;
            IsChild = ticketTiny.GetPassenger(context)?.IsChild;
            IsInfant = ticketTiny.GetPassenger(context)?.IsInfant;
            StatusString = ticketTiny.StatusString;
        }

        public string Id { get; set; }
        public string BookingId { get; set; }
        public string TicketNo { get; set; }
        public string? Pcc { get; set; }
        public DateTime? Issued { get; set; }
        public DateTime? Voided { get; set; }
        public bool IsActual { get; set; }
        public decimal? Total { get; set; }
        public string TotalCurrency { get; set; }
        public string PaxIndex { get; set; }
        public string Carrier { get; set; }
        public string PassengerFullName { get; set; }
        public string PassengerFirstName { get; set; }
        public string PassengerMiddleName { get; set; }
        public string PassengerLastName { get; set; }
        public string? PassengerBirthDatee { get; set; }
        public bool? IsAdult { get; set; }
        public bool? IsChild { get; set; }
        public bool? IsInfant { get; set; }
        public string? StatusString { get; set; }
    }
}

/*
 * Plain data holder for one email linked to a booking. BookingDto.CreateAsync fills its Emails
 * list with these through BookingService.GetEmailsAsync; the class has no logic of its own.
 */
using System;
using EVDEFEN.Mail;

namespace EVDEFEN.Travel.Services.Bookings.Data
{
    public class BookingEmailDto
    {
        public string Id { get; set; }
        public DateTime? Sent { get; set; }
        public string To { get; set; }
        public string Subject { get; set; }
        public EmailTypeEnum EmailType { get; set; }
        public DateTime Created { get; set; }
        public DateTime? SendTime { get; set; }
        public bool Failed { get; set; }
        public bool IsSent { get; set; }
        public string SendingErrorMsg { get; set; }
        public int SendCount { get; set; }
    }
}

using System;
using Serilog;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.Transfer
{
    /// <summary>
    /// Thrown when a Transfer booking cannot be locked because another back-office user has it
    /// open.
    /// </summary>
    public class TransferBookingLockedException : ApplicationException
    {
        /// <summary>Minutes a booking may stay locked before the lock holder is e-mailed.</summary>
        public const int NotifyAfterMinutes = 15;

        /// <summary>Minimal interval between two e-mails about the same lock, in minutes.</summary>
        public const int SafeEmailInterval = 60;

        public TransferBookingLockedException(int bookingId, string lockUserId, string message)
            : base(message)
        {
            BookingId = bookingId;
            LockUserId = lockUserId;
        }

        public int BookingId { get; }

        /// <summary>The Transfer uid of the user who holds the lock.</summary>
        public string LockUserId { get; }

        /// <summary>
        /// Records the lock in the guard table; once the same user has held it for
        /// NotifyAfterMinutes, the user (or defaultAddressTo when the user has no address) is asked
        /// by e-mail to close the booking, once per lock.
        /// </summary>
        public static void ProcessException(DataContext context, string defaultAddressTo, TransferBookingLockedException exception, string sender)
        {
            try
            {
                var guard = BookLockGuard.MarkBookLock(context, exception.BookingId, exception.LockUserId);
                if (guard.EmailSent || guard.LockedTime.TotalMinutes < NotifyAfterMinutes)
                    return;

                var user = string.IsNullOrWhiteSpace(exception.LockUserId) ? ExtUser.Unknown : ExtUser.GetExtUser(context, exception.LockUserId);
                LockedBookingEmail.Send(context, defaultAddressTo, exception.BookingId, user, sender, (int)guard.LockedTime.TotalMinutes, SafeEmailInterval);
                guard.EmailSent = true;
                guard.Save(context);
            }
            catch (Exception ex)
            {
                Log.ForContext<TransferBookingLockedException>().Error(ex, "ProcessException booking={BookingId}", exception.BookingId);
            }
        }
    }
}

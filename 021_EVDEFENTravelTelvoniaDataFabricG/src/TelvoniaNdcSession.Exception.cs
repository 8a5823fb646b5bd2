using System;
using System.Collections.Concurrent;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    /// <summary>
    /// No docs
    /// PricingExpiredException
    /// </summary>
    public sealed class PricingExpiredException : ApplicationException
    {
        /// <summary>
        /// No docs
        /// PricingExpiredException
        /// </summary>
        public PricingExpiredException()
        {
        }
        /// <summary>
        /// No docs
        /// PricingExpiredException
        /// </summary>
        public PricingExpiredException(string message)
            : base(message)
        {
        }
        /// <summary>
        /// No docs
        /// PricingExpiredException
        /// </summary>
        public PricingExpiredException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// No docs
    /// UnconfirmedAncillariesException
    /// </summary>
    public sealed class UnconfirmedAncillariesException : ApplicationException
    {
        /// <summary>
        /// No docs
        /// UnconfirmedAncillariesException
        /// </summary>
        public UnconfirmedAncillariesException(GdsBooking book = null)
        {
            // Booking is optional and stays null when the caller has no booking to attach.
            Booking = book;
        }
        /// <summary>
        /// No docs
        /// UnconfirmedAncillariesException
        /// </summary>
        public UnconfirmedAncillariesException(string message, GdsBooking book = null)
            : base(message)
        {
            Booking = book;
        }
        /// <summary>
        /// No docs
        /// UnconfirmedAncillariesException
        /// </summary>
        public UnconfirmedAncillariesException(string message, Exception innerException, GdsBooking book = null)
            : base(message, innerException)
        {
            Booking = book;
        }
        /// <summary>
        /// No docs
        /// UnconfirmedAncillariesException
        /// </summary>
        public GdsBooking Booking { get; private set; }
    }

    /// <summary>
    /// LongWaitRequiredException
    /// </summary>
    public sealed class LongWaitRequiredException : ApplicationException
    {
        /// <summary>
        /// LongWaitRequiredException
        /// </summary>
        public LongWaitRequiredException()
        {
        }
        /// <summary>
        /// LongWaitRequiredException
        /// </summary>
        public LongWaitRequiredException(string message)
            : base(message)
        {
        }
        /// <summary>
        /// LongWaitRequiredException
        /// </summary>
        public LongWaitRequiredException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// No docs
    /// ApplicationExceptionMultiline
    /// </summary>
    public sealed class ApplicationExceptionMultiline : ApplicationException
    {
        /// <summary>
        /// ApplicationExceptionMultiline
        /// </summary>
        public ApplicationExceptionMultiline()
        {
        }
        /// <summary>
        /// ApplicationExceptionMultiline
        /// </summary>
        public ApplicationExceptionMultiline(string message)
            : base(SubstituteRCLF(message))
        {
        }
        /// <summary>
        /// ApplicationExceptionMultiline
        /// </summary>
        public ApplicationExceptionMultiline(string message, Exception innerException)
            : base(SubstituteRCLF(message), innerException)
        {
        }
        /// <summary>
        /// SubstituteRCLF
        /// </summary>
        private static string SubstituteRCLF(string message)
        {
            // The "| " pair must be replaced before the lone "|". Otherwise the space would move
            // to the start of the next line. Example: "A| B|C" becomes "A " + newline + "B" +
            // newline + "C". A null message throws here, before the base constructor runs.
            var temp = message.Replace("| ", " " + Environment.NewLine);
            temp = temp.Replace("|", Environment.NewLine);
            return temp;
        }
    }
}

/*
 * Carries the tracks found together with any error messages, and joins those messages into one
 * string.
 */
using System;
using BelbeRix;

namespace EVDEFEN.Travel.Services.PassengerTracker.Data
{
    public class BookingTrackResult
    {
        public BookingTrack[] Tracks { get; set; }
        public string[] Errors { get; set; }

        /// <summary>
        /// Joins Errors with single spaces: no errors gives an empty string, one is returned as is,
        /// and ["a", "b"] gives "a b". Errors must not be null, since Length is read directly.
        /// </summary>
        public string TotalError
        {
            get
            {
                string result;
                switch (Errors.Length)
                {
                    case 0:
                        result = string.Empty;
                        break;
                    case 1:
                        result = Errors[0];
                        break;
                    default:
                        result = String.Join( " ", Errors );
                        break;
                }

                return result;
            }
        }

        public BookingTrackResult()
        {
            // Both arrays start empty rather than null, which TotalError relies on.
            Tracks = System.Array.Empty<BookingTrack>();
            Errors = System.Array.Empty<string>();
        }

        public BookingTrackResult(BookingTrack[] tracks, string[] errors)
        {
            Tracks = tracks;
            Errors = errors;
        }

        public BookingTrackResult(string error) : this()
        {
            // The parameterless constructor runs first, so Tracks is empty and Errors holds only
            // this message.
            Errors = new[] { error };
        }
    }
}

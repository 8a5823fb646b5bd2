/*
 * Carries found booking tracks and error messages; the empty and single-error constructors start
 * with no tracks, and TotalError merges all errors into one string.
 */
using System;

namespace EVDEFEN.Travel.Services.PassengerTracker.Data;

public class BookingTrackResult
{
    public BookingTrackResult()
    {
        Tracks = Array.Empty<BookingTrack>();
        Errors = Array.Empty<string>();
    }

    public BookingTrackResult(BookingTrack[] tracks, string[] errors)
    {
        Tracks = tracks;
        Errors = errors;
    }

    public BookingTrackResult(string error) : this() 
    { 
        Errors = new [] { error }; 
    }

    public BookingTrack[] Tracks { get; set; }
    
    public string[] Errors { get; set; }

    /// <summary>
    /// For errors "a" and "b" this gives "a b"; with no errors it gives an empty string.
    /// </summary>
    public string TotalError => Errors.Length switch
    {
        0 => string.Empty,
        1 => Errors[0],
        _ => string.Join(" ", Errors)
    };
}

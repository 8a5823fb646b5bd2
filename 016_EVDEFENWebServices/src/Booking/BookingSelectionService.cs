/*
 * Keeps a per-user set of selected booking IDs in the process-wide MemoryCache, so a selection
 * lasts across requests by the same user. Every public method goes through GetStorage, which
 * requires an authenticated user and creates that user's dictionary on first use. Only the keys
 * matter; values are always null. Add and Remove return the count after the change.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;
using EVDEFEN.Web.Services.User;
namespace EVDEFEN.Web.Services.Booking;
//EVDEFEN.Web.Services.Booking.BookingSelectionService
public static class BookingSelectionService
{
    /// <summary>
    /// Guards creation of a user's dictionary so that two concurrent first requests don't both add
    /// a cache entry.
    /// </summary>
    private static readonly object _lock = new object();

    public static int GetCount()
    {
        return GetStorage().Count();
    }

    public static bool IsSelected(string bookingId)
    {
        return GetStorage().ContainsKey(bookingId);
    }

    public static IList<string> GetSelection()
    {
        return GetStorage().Keys.ToList();
    }

    public static int Add(string bookingId)
    {
        return Add(new string[1] { bookingId });
    }

    public static int Add(IList<string> bookingIdList)
    {
        IDictionary<string, object> storage = GetStorage();
        foreach (string bookingId in bookingIdList)
        {
            // Skips IDs that are already present, so duplicates leave the count unchanged; adding
            // [a, a, b] to an empty set returns 2.
            if (!storage.ContainsKey(bookingId))
            {
                storage.Add(bookingId, null);
            }
        }
        return storage.Count();
    }

    public static int Remove(string bookingId)
    {
        return Remove(new string[1] { bookingId });
    }

    public static int Remove(IList<string> bookingIdList)
    {
        IDictionary<string, object> storage = GetStorage();
        foreach (string bookingId in bookingIdList)
        {
            if (storage.ContainsKey(bookingId))
            {
                storage.Remove(bookingId);
            }
        }
        return storage.Count();
    }

    public static void ClearAll()
    {
        GetStorage().Clear();
    }

    private static IDictionary<string, object> GetStorage()
    {
        if (!UserContext.Current.IsAuthenticated)
        {
            throw new Exception("User isn't authenticated.");
        }
        string key = "_Selected_bookings_" + UserContext.Current.UserName;
        // Reads once without the lock, then again inside it, because another thread may have
        // created the entry between the two reads.
        if (!(MemoryCache.Default[key] is IDictionary<string, object> collection))
        {
            lock (_lock)
            {
                collection = MemoryCache.Default[key] as IDictionary<string, object>;
                if (collection == null)
                {
                    collection = new ConcurrentDictionary<string, object>();
                    // With a three-day sliding expiration, a selection is dropped only after three
                    // days with no access by that user.
                    MemoryCache.Default.Add(key, collection, new CacheItemPolicy
                    {
                        SlidingExpiration = TimeSpan.FromDays(3.0)
                    });
                }
            }
        }
        return collection;
    }
}

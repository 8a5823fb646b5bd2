/*
 * Keeps one stored row per booking that records which user holds a lock on it, when the lock was
 * first seen and when it was last seen. MarkBookLock is called on each sighting, and ClearGuard
 * deletes the row.
 */
using System;
using System.Collections.Generic;
using BelbeRix;
using BrivoLio;

namespace EVDEFEN.Travel.Transfer
{
  [DbBackendTable("TransferBookLockGuard")]
  public class BookLockGuard : PersistentObject
  {
    public BookLockGuard(bool editMode)
      : base(editMode)
    {
    }

    public BookLockGuard(int booking, string lockUserId)
      : base(true)
    {
      BookingId = booking;
      // Both timestamps start equal, so a new guard reports a LockedTime of zero.
      LockDetected = LockObserved = DateTime.UtcNow;
      LockUserId = lockUserId;
      EmailSent = false;
    }

    public override string Id 
    { 
      get => $"{BookingId}"; 
      // The key text is the booking number, so int.Parse throws on non-numeric input.
      protected set => BookingId = int.Parse(value); 
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
      return new List<BackendParameter>()
      {
        new BackendParameter("Id", BookingId)
      };
    }

    [DbBackendColumn("Id", IsKey = true, Order = 1)]
    public int BookingId { get; set; }

    [DbBackendColumn(Order = 2)]
    public DateTime LockDetected { get; set; }

    [DbBackendColumn(Order = 3)]
    public DateTime LockObserved { get; set; }

    [DbBackendColumn(MaxLength = 25, Order = 4)]
    public string LockUserId { get; set; }

    [DbBackendColumn(Order = 5, Default = false)]
    public bool EmailSent { get; set; }

    public TimeSpan LockedTime => LockObserved.Subtract(LockDetected);

    public static BookLockGuard MarkBookLock(DataContext context, int booking, string uid)
    {
      BookLockGuard entity = ObjectFabric.GetObject<BookLockGuard>(booking.ToString(), context);
      // A missing row or a different holder starts a fresh guard with reset times and EmailSent
      // false. The same holder only advances LockObserved: detected at 10:00 and seen again at
      // 10:15 gives a LockedTime of 15 minutes.
      if (entity == null)
        entity = new BookLockGuard(booking, uid);
      else if (entity.LockUserId == uid)
        entity.LockObserved = DateTime.UtcNow;
      else
        entity = new BookLockGuard(booking, uid);

      entity.Save(context);
      return entity;
    }

    public static void ClearGuard(DataContext context, int booking)
    {
      ObjectFabric.DeleteObject(typeof(BookLockGuard), booking.ToString(), context);
    }
  }
}

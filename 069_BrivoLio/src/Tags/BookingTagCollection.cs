/*
 * Tag collection whose entity type is fixed to Booking.
 */
using System;

namespace BrivoLio.Tags;

[Serializable]
public class BookingTagCollection : TagCollection
{
    public override EntityType Type => EntityType.Booking;
}

/*
 * Carries a user id that only this class or its subclasses can set.
 */
using System;

namespace EVDEFEN.Midoffice
{
    public class PurchasedProducts
    {
        public PurchasedProducts()
        {
        }

        public Guid UserId { get; protected set; }
    }
}

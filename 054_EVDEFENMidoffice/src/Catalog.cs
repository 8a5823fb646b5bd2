/*
 * Resolves the catalog for the user id given at construction: GetCatalog looks the user up and
 * rejects a backoffice user with an ArgumentException, and otherwise returns an empty list.
 */
using System;
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Security;

namespace EVDEFEN.Midoffice
{
    public class Catalog
    {
        public Catalog(string userId)
        {                       
            UserId = userId;
        }
        
        public string UserId { get; protected set; }

        public List<ProductBase> GetCatalog(DataContext context)
        {
            var results = new List<ProductBase>();
            var parameters = new List<BackendParameter>
            {
                new BackendParameter("id", UserId),
                new BackendParameter("isbackofficeuser", false),
            };
            var userObj = ObjectFabric.GetObject<ApplicationUser>(UserId, context);
            // A user id that resolves to no ApplicationUser passes this check, and that caller
            // also gets the empty list.
            if (userObj != null && userObj.IsBackofficeUser) throw new ArgumentException(string.Format("User with Id: {0} is Backoffice user and do not have catalog with products attached to bookings.", UserId));

            return results;
        }
    }
}

using System.Collections.Generic;
using System.Runtime.Serialization;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Backoffice
{
    /// <summary>
    /// A back-office client (member) that bookings are made for: its number, name, address and
    /// contacts. The back-office connector maps it to its own table (see the derived classes).
    /// </summary>
    [DataContract]
    public class BackofficeClient : BackofficePersistentObject
    {
        public BackofficeClient(bool editMode) : base(editMode)
        {
        }

        public BackofficeClient(string id) : base(false)
        {
            ClientId = id;
        }

        /// <summary>The back-office client (member) number.</summary>
        [DataMember] public virtual string ClientId { get; set; }

        [DataMember] public virtual string FirstName { get; set; }

        [DataMember] public virtual string LastName { get; set; }

        [DataMember] public virtual string? Address { get; set; }

        [DataMember] public virtual string? Zip { get; set; }

        [DataMember] public virtual string? City { get; set; }

        [DataMember] public virtual string? Country { get; set; }

        /// <summary>The client's phone numbers, several joined with "; ".</summary>
        [DataMember] public virtual string Phone { get; set; }

        [DataMember] public virtual string Email { get; set; }

        public override string Id { get => ClientId; protected set => ClientId = value; }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter> { new BackendParameter(nameof(ClientId), ClientId, BackendParameterCompareEnum.EQ) };
        }
    }
}

using System.Runtime.Serialization;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// One leg of a fare component: the carrier flying it and its from and to locations. Kept as
    /// JSON with its component.
    /// </summary>
    [DataContract]
    public class FareLeg
    {
        [DataMember]
        public string Carrier { get; set; }

        [DataMember]
        public string From { get; set; }

        [DataMember]
        public string To { get; set; }

        public override string ToString() => $"{Carrier} {From}-{To}";
    }
}

using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum PictureofEnum {
        [EnumMember(Value = "Exterior")]
        Exterior,
        [EnumMember(Value = "Lobby")]
        Lobby,
        [EnumMember(Value = "Pool")]
        Pool,
        [EnumMember(Value = "Restaurant")]
        Restaurant,
        [EnumMember(Value = "HealthClub")]
        HealthClub,
        [EnumMember(Value = "GuestRoom")]
        GuestRoom,
        [EnumMember(Value = "Suite")]
        Suite,
        [EnumMember(Value = "ConferenceRoom")]
        ConferenceRoom,
        [EnumMember(Value = "Ballroom")]
        Ballroom,
        [EnumMember(Value = "Golf")]
        Golf,
        [EnumMember(Value = "Beach")]
        Beach,
        [EnumMember(Value = "Spa")]
        Spa,
        [EnumMember(Value = "Bar")]
        Bar,
        [EnumMember(Value = "Recreational")]
        Recreational,
        [EnumMember(Value = "RoomAmenity")]
        RoomAmenity,
        [EnumMember(Value = "PropertyAmenity")]
        PropertyAmenity,
        [EnumMember(Value = "BusinessCentre")]
        BusinessCentre,
        [EnumMember(Value = "Map")]
        Map,
        [EnumMember(Value = "Promotional")]
        Promotional,
        [EnumMember(Value = "Undefined")]
        Undefined,
        [EnumMember(Value = "Studio")]
        Studio,
        [EnumMember(Value = "Attraction")]
        Attraction,
        [EnumMember(Value = "Other")]
        Other,
        [EnumMember(Value = "Amenity")]
        Amenity,
        [EnumMember(Value = "Logo")]
        Logo,
        [EnumMember(Value = "MeetingRoom")]
        MeetingRoom,
    }
}

using System;
using BrivoLio.Tags;

namespace EVDEFEN.API.Models.v4;

/// <summary>
/// A tag of an entity type as the info API lists it.
/// </summary>
public class TagInfo
{
    public TagInfo(Tag tag)
    {
        Id = tag.Id;
        Name = tag.Name;
        LabelId = tag.LabelId;
        Created = tag.Created;
        Deleted = tag.Deleted;
    }

    public int Id { get; }
    public string Name { get; }
    public int LabelId { get; }
    public DateTime? Created { get; }
    public DateTime? Deleted { get; }
}

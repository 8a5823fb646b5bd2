/*
 * Checks tag ids that a caller wants to set on or clear from an entity against all tags of one
 * entity type, and reports the outcome as an immutable record. TagValidator reads the type's tag
 * list once in its constructor. ValidateTags then sorts each requested id into non-existent,
 * deleted or approved, and reconciles ids that appear in both the set and clear requests. The
 * record turns null arrays into empty ones, so its computed flags never meet null, and both JSON
 * serializers skip those flags.
 */
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;
using System.Transactions;
using BrivoLio;
using BrivoLio.Tags;
using BelbeRix;

namespace EVDEFEN.Processor.WF;

public record TagValidationResult
{
    [Newtonsoft.Json.JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public TagValidationResult(bool isStrictMode, int[] nonExistentTags, int[] deletedTags,
        int[] approvedTagsToSet, int[] approvedTagsToClear, string summary)
    {
        IsStrictMode = isStrictMode;
        NonExistentTags = nonExistentTags ?? Array.Empty<int>();
        DeletedTags = deletedTags ?? Array.Empty<int>();
        ApprovedTagsToSet = approvedTagsToSet ?? Array.Empty<int>();
        ApprovedTagsToClear = approvedTagsToClear ?? Array.Empty<int>();
        Summary = summary;
    }

    public bool IsStrictMode { get; init; }
    public int[] NonExistentTags { get; init; }
    public int[] DeletedTags { get; init; }
    public int[] ApprovedTagsToSet { get; init; }
    public int[] ApprovedTagsToClear { get; init; }
    public string Summary { get; init; }

    /// <summary>
    /// Only missing and deleted ids count as problems. In strict mode this stays true even though
    /// the approved lists were emptied, so callers can still see why nothing was approved.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool HasProblems => NonExistentTags.Length > 0 || DeletedTags.Length > 0;
    [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool IsEmpty => ApprovedTagsToSet.Length == 0 && ApprovedTagsToClear.Length == 0
                                                                      && NonExistentTags.Length == 0 && DeletedTags.Length == 0;
}

public class TagValidator : ITagValidationService
{
    /// <summary>
    /// Tag list fetched once per validator and searched linearly for every requested id.
    /// </summary>
    private readonly IList<Tag> _allTags;

    public TagValidator(EntityType entityType)
    {
        _allTags = EntityTag.GetTagCollection(entityType).AllTags;
        EntityType = entityType;
    }

    public EntityType EntityType { get; }

    public TagValidationResult ValidateTags(int[]? setTagIds, int[]? clearTagIds, bool strictTagCheckMode)
    {
        // When both requests are null or empty, the method returns early. The result has no
        // problems, IsEmpty is true and the summary is the fixed text "No tags".
        if ((setTagIds is null || setTagIds.Length == 0) && (clearTagIds is null || clearTagIds.Length == 0))
            return new TagValidationResult(strictTagCheckMode, null, null, Array.Empty<int>(), Array.Empty<int>(), "No tags");
        
        var nonExistentTags = new List<int>();
        var deletedTags = new List<int>();
        var approvedTags = new List<int>();
        var approvedTagsClear = new List<int>();

        var setTags = setTagIds ?? [];
        for (var i = 0; i < setTags.Length; i++)
        {
            var tagId = setTags[i];
            // A live tag with this id is preferred; a deleted one is used only if no live tag
            // exists. So an id present both as a deleted and as a live tag counts as approved.
            var existingTag = _allTags.FirstOrDefault(x => x.Id == tagId && !x.IsDeleted) ??
                               _allTags.FirstOrDefault(x => x.Id == tagId);

            if (existingTag is null)
            {
                nonExistentTags.Add(tagId);
            }
            else if (existingTag.IsDeleted)
            {
                deletedTags.Add(tagId);
            }
            else
            {
                // Duplicates are not removed, so a set request of [5, 5] yields [5, 5] as approved
                // tags to set.
                approvedTags.Add(tagId);
            }
        }

        var clearTags = clearTagIds ?? [];
        for (var i = 0; i < clearTags.Length; i++)
        {
            var tagId = clearTags[i];
            var existingTag = _allTags.FirstOrDefault(x => x.Id == tagId && !x.IsDeleted) ??
                               _allTags.FirstOrDefault(x => x.Id == tagId);

            if (existingTag is null)
            {
                nonExistentTags.Add(tagId);
            }
            else if (existingTag.IsDeleted)
            {
                deletedTags.Add(tagId);
            }
            else
            {
                approvedTagsClear.Add(tagId);
            }
        }

        // An id approved both for set and clear ends up only in the clear list. List.Remove drops
        // one occurrence per cleared entry, so set [5, 5] with clear [5] still leaves one 5 to
        // set.
        foreach (var cleared in approvedTagsClear)
        {
            approvedTags.Remove(cleared);
        }

        var sb = new StringBuilder();
        if (nonExistentTags.Count == 0 && deletedTags.Count == 0)
        {
            sb.AppendLine("All tags are valid.");
        }
        else
        {
            if (nonExistentTags.Count > 0)
            {
                sb.Append("Non-existent tags: ")
                    .AppendLine(string.Join(", ", nonExistentTags.Select(x => x.ToString())));
            }

            if (deletedTags.Count > 0)
            {
                sb.Append("Deleted tags: ")
                    .AppendLine(string.Join(", ", deletedTags.Select(x => x.ToString())));
            }

            // Strict mode empties both approved lists whenever any id is missing or deleted, so
            // nothing gets applied. The problem arrays and the summary still report the cause.
            if (strictTagCheckMode)
            {
                sb.AppendLine("Strict mode prevents processing due to failed tag validation.");
                approvedTags.Clear();
                approvedTagsClear.Clear();
            }
        }

        // Every summary line is added with AppendLine, so Summary ends with a line break.
        return new(strictTagCheckMode, nonExistentTags.ToArray(), deletedTags.ToArray(), approvedTags.ToArray(), approvedTagsClear.ToArray(), sb.ToString());
    }
}

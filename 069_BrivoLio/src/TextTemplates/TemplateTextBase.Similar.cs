using BelbeRix.Similar;

namespace BrivoLio.TextTemplates;

public partial class TemplateTextBase : ISimilarity
{
    #region Implementation of ISimilarity

    /// <summary>
    /// Comparing with other similar object
    /// </summary>
    /// <param name="otherItem">Other similar object</param>
    /// <returns></returns>
    public bool IsSimilar(object otherItem)
    {
        // Compares only members marked [Similar], here TemplateString and AllowedVariableGroups;
        // an object that is not a TemplateTextBase is never similar.
        if (otherItem is not TemplateTextBase other)
        {
            return false;
        }

        return SimilarAttribute.IsSimilar(this, otherItem);
    }

    /// <summary>
    /// Getting list of differences in objects
    /// </summary>
    /// <param name="otherItem">Other similar object</param>
    /// <returns></returns>
    public string[] GetDifferences(object otherItem)
    {
        if (otherItem is not TemplateTextBase other)
        {
            // Returns null, not an empty array, for an object of another type.
            return null;
        }

        return SimilarAttribute.GetDifferences(this, otherItem);
    }

    /// <summary>
    /// Getting list of changes in objects
    /// </summary>
    /// <param name="oldItem">Old similar object</param>
    /// <returns></returns>
    public ChangeBase GetChanges(object oldItem)
    {
        // No type check is made here, unlike the two methods above.
        return SimilarAttribute.GetChanges(this, oldItem);
    }

    #endregion
}

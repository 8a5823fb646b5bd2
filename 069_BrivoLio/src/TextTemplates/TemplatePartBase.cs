#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BelbeRix;
using BelbeRix.Similar;

#endregion


namespace BrivoLio.TextTemplates;

/// <summary>
/// The base class of the part for the text template. A part can be used for different text culture.
/// </summary>
public abstract class TemplatePartBase : PersistentObject, ISimilarity
{
    #region Constructors...

    /// <summary>
    /// Constructs the template part.
    /// </summary>
    /// <param name="editMode">Determines whether the part object must be set to edit mode when loading.</param>
    protected TemplatePartBase(bool editMode) : base(editMode)
    {
    }

    /// <summary>
    /// Constructs the template part in non edit-mode.
    /// </summary>
    protected TemplatePartBase() : this(false)
    {
    }

    #endregion // Constructors.

    #region ISimilarity

    /// <inheritdoc />
    public bool IsSimilar(object otherItem)
    {
        return otherItem is TemplatePartBase tpb && SimilarAttribute.IsSimilar(this, otherItem);
    }

    /// <summary>
    /// Determines which member properties are different between this instance and an other.
    /// </summary>
    /// <param name="otherItem">The object the current instance will be compared to.</param>
    /// <returns>An array of strings which contain the names of the properties that differ.</returns>
    public new string[] GetDifferences(Object otherItem)
    {
        return SimilarAttribute.GetDifferences(this, otherItem);
    }

    /// <summary>
    /// Compares the current instance to the provided one and returns an array derived from ChangeBase containing all differences
    /// </summary>
    /// <param name="oldItem">The object the current instance will be compared to.</param>
    /// <returns>An array derived from ChangeBase containing all differences</returns>
    public ChangeBase GetChanges(Object oldItem)
    {
        return SimilarAttribute.GetChanges(this, oldItem);
    }

    #endregion // ISimilarity

    #region Overrided Properties...

    /// <summary>
    /// The primary key of the record in the back-end table - Concatenation of the Parent-Id, '/' and the culture.
    /// </summary>
    public override string Id
    {
        // The part key combines parent GUID and culture, e.g. "<guid>/en-gb".
        get => $"{ParentId}/{Culture}";

        protected set
        {
            // A blank id resets the part to an empty parent and the default culture.
            if (string.IsNullOrWhiteSpace(value))
            {
                ParentId = Guid.Empty;
                Culture = "en-GB";

                return;
            }

            // Expects exactly "guid/culture"; a value without '/' throws IndexOutOfRangeException
            // and a bad GUID throws FormatException.
            var parts = value.Split('/');
            ParentId = new Guid(parts[0]);
            Culture = parts[1];
        }
    }

    #endregion // Overrided Properties.

    #region Members...

    /// <summary>
    /// Gets a collection of backend-parameters to select the text-template from the back-end table.
    /// </summary>
    /// <param name="tableName">The name of the backend storage table.</param>
    /// <returns>A collection of backend-parameters to select the text-template.</returns>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        List<BackendParameter> parameters = new();

        // The database key is the parent GUID plus the culture; a part has no separate key of its
        // own.
        parameters.Add(new BackendParameter("Id", ParentId, BackendParameterCompareEnum.EQ));
        parameters.Add(new BackendParameter("Culture", Culture, BackendParameterCompareEnum.EQ));

        return parameters;
    }

    /// <summary>
    /// You can't use "Id" here, since it's a primary key the results is an unique object identificator.
    /// ID = PartID + "/" + Culture
    /// </summary>
    [DbBackendColumn("Id", Order = 1, IsKey = true)]
    [DataMember]
    public Guid ParentId { set; get; }

    /// <summary>
    /// The culture of the template. 2-letter ISO code is allowed in three cases : includes, wrapped-templates, send-templates.
    /// If the specified culture is not languageinfo in cultureinfo, the culture will be the first 5 letters of the string. 
    /// </summary>
    [Similar]
    [DbBackendColumn("Culture", Order = 2, IsKey = true, FixedLength = true, MaxLength = 5)]
    [DataMember]
    public string Culture { set; get; } = "en-GB";

    /// <summary>
    /// This property defines the Author of the template.
    /// </summary>
    [Similar]
    [DbBackendColumn("Author", Order = 3, MaxLength = 250)]
    [DataMember]
    public string? Author { set; get; }

    /// <summary>
    /// Determines whether the part is empty. If it is yes, it will not be saved to the backend during the save method of the parent.
    /// </summary>
    public abstract bool IsEmpty { get; }

    /// <summary>
    /// Sets the allowed variable groups.
    /// </summary>
    /// <param name="allowedVariableGroups">The groups to be allowed.</param>
    public abstract void SetAllowedVariableGroups(string[] allowedVariableGroups);

    #endregion // Members.
}

/*
 * Tag collection whose entity type is fixed to EMD.
 */
using System;

namespace BrivoLio.Tags;

[Serializable]
public class EmdTagCollection : TagCollection
{
    public override EntityType Type => EntityType.EMD;
}

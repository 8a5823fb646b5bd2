/*
 * Tag collection whose entity type is fixed to Carrier.
 */
using System;

namespace BrivoLio.Tags;

[Serializable]
public class CarrierTagCollection : TagCollection
{
    public override EntityType Type => EntityType.Carrier;
}

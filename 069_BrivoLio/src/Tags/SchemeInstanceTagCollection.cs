/*
 * Tag collection for scheme instances; all tag handling is inherited unchanged.
 */
using System;

namespace BrivoLio.Tags
{
    [Serializable]
    public class SchemeInstanceTagCollection : TagCollection
    {
        public override EntityType Type
        {
            get { return EntityType.SchemeInstance; }
        }
    }
}

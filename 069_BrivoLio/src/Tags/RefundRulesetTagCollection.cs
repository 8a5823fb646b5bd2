/*
 * Tag collection for refund rulesets; all tag handling is inherited unchanged.
 */
using System;

namespace BrivoLio.Tags
{
    [Serializable]
    public class RefundRulesetTagCollection : TagCollection
    {
        public override EntityType Type
        {
            get { return EntityType.RefundRuleset; }
        }
    }
}

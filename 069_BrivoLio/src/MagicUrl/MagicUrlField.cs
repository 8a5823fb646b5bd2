/*
 * Provides an obsolete text-template link variable that resolves to the path of a MagicUrl object
 * found among the template data.
 */
using System;
using BrivoLio.TextTemplates;

namespace BrivoLio.MagicUrl
{
    [Obsolete("This variable is obsolete and will be removed in a future version.")]
    public class MagicUrlField : LinkVariable
    {
        public MagicUrlField() : base("Support", "MagicUrl", "Magic Url", "MagicUrl for client to enter the booking", true, "1.09")
        { }


        public MagicUrlField(string group, string name, string title, string description, string order) : base(group, name, title, description, true, order)
        {
        }

        public override VariableScope Scope => VariableScope.Undefined;

        /// <summary>
        /// Returns one link when a MagicUrl is present in the data and null when none is found.
        /// </summary>
        protected override LinkVariableUrl[] OnGetUrl(DataContext context, object[] data, ref string innerText)
        {
            if (FindObject(typeof(BrivoLio.MagicUrl.MagicUrl), data) is BrivoLio.MagicUrl.MagicUrl magicUrl)
            {
                return new[]
                {
                    new LinkVariableUrl(magicUrl.GetMagicUrlPath())
                };
            }
            return null;
        }
    }
}

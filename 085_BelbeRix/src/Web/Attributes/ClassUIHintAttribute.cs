/*
 * Allows a UI hint on classes as well as fields and properties, repeatedly.
 */
using System.ComponentModel.DataAnnotations;

namespace BelbeRix.Web.Attributes;

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = true)]
public class ClassUIHintAttribute : UIHintAttribute
{
	public ClassUIHintAttribute(string uiHint) : base(uiHint) { }
}

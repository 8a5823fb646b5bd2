/*
 * Base for form payloads; validation passes with a null message unless a subclass overrides it.
 */
using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Chat.Forms.Data
{
	public abstract class FormData
	{
		public bool IsValid()
		{
			string errorMessage;
			return IsValid(out errorMessage);
		}

		public virtual bool IsValid(out string errorMessage)
		{
			errorMessage = null;
			return true;
		}
	}
}

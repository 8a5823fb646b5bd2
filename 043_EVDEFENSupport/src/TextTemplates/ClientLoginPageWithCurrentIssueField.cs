using System;
using System.Linq;

using BrivoLio;
using BrivoLio.MagicUrl;
using BrivoLio.TextTemplates;
using EVDEFEN.Security;
using EVDEFEN.Support.DataFabric;
using BrivoLio.Settings;

namespace EVDEFEN.Support.TextTemplates
{
	/// <summary>
	/// The field returns an URL to the Client Login page with current Issue.
	/// </summary>
	public class ClientLoginPageWithCurrentIssueField : LinkVariable
	{
		/// <summary>
		/// New instance
		/// </summary>
		public ClientLoginPageWithCurrentIssueField() : base( Groups.Support, "ClientLoginPageWithCurrentIssue", "Client Login page", "Client Login page with current Issue page", true, "1.05" )
		{}

		/// <summary>
		/// Gets scope of the variable
		/// </summary>
		public override VariableScope Scope
		{
			get { return VariableScope.User; }
		}

		/// <summary>
		/// Event <see cref="OnGetUrl(DataContext, object[], ref string)" />
		/// </summary>
		protected override LinkVariableUrl[ ] OnGetUrl(DataContext context, object[ ] data, ref string innerText)
		{
			// Only the user is required; the issue only adds an issueid parameter.
			var user = FindObject(typeof(ApplicationUser), data) as ApplicationUser;

			if (user != null)
			{
				var issue = FindObject(typeof(Issue), data) as Issue;

				var url = BrivoLio.Settings.GlobalSettings.ClientRootUrl;
				// Same single-slash rule as the booking links; an empty root throws.
				if( url.Last() != '/' ) url += "/";
				url += "login";

				// The one-time link is bound to the user's email only, not to any booking email.
				var magicUrl = new MagicUrl( MagicUrlTypeEnum.OneTime, url, user.Email );
				magicUrl.IsEnabled = true;
				magicUrl.ExpireDate = DateTime.UtcNow.AddHours( SupportSettings.MagicUrlLifeHours );
				magicUrl.Save( context );

				url = magicUrl.GetMagicUrlPath();
				// The id is appended unencoded; it is a plain value.
				url += (issue == null ? "" : "&issueid=" + issue.Id);

				if( string.IsNullOrWhiteSpace( innerText ) )
					innerText = url;

				return new LinkVariableUrl[] { new LinkVariableUrl(url, innerText) };
			}

			return null;
		}
	}
}

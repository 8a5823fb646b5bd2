/*
 * User kinds to filter by, where All is zero, alongside Staff and Client.
 */
namespace EVDEFEN.Web.Services.Data
{
	public enum UserTypeEnum
	{
		All = 0,
		Staff = 1,
		Client = 2
	}
}

/*
 * Empty settings class deriving from the system-settings base; it declares no settings.
 */
using System.ComponentModel.DataAnnotations;

namespace BrivoLio.Settings
{
	public class UnusedTicketSettings : SettingsBaseT<SysSetting>
	{
	}
}

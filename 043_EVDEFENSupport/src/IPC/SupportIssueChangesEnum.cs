using System;
using Newtonsoft.Json;

namespace EVDEFEN.Support.IPC
{
	[Flags]
	public enum SupportIssueChangesEnum
	{
		None = 0x0, // Не начинались ни о каких изменениях

		NewMessages = 0x01, // Новое сообщение была создана или удалена
		NewStatus = 0x02, // Новое состояние запроса

		NewResponsible = 0x04, // Новый ответственный

		NewLockUser = 0x08, // Новый LockUser
		NewIssueCategory = 0x10, // Новая категория тикета
		NewBooking = 0x20, // Новый Booking

		/// <summary>
		/// 0xff sets all eight low bits, so a new issue also counts as every individual kind of
		/// change.
		/// </summary>
		NewIssue = 0xff
	}
}

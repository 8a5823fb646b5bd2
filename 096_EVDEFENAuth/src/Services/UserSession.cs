/*
 * Tracks one chat's token-linking dialog: its state, the id of the bot's last message, the bound
 * user id and a step counter. Step records each bot reply and refreshes Updated, which drives the
 * one-hour expiry.
 */
#nullable disable
namespace EVDEFEN.Auth.Services
{
	internal class UserSession
	{
		public SessionStateEnum State { get; set; } = SessionStateEnum.WaitingToken;
		public UserSession(int lastMessage)
		{
			Created = Updated = DateTime.UtcNow;
			LastMessage = lastMessage;
		}

		public DateTime Created { get; }
		public DateTime Updated { get; set; }
		public int UserMsgCounter { get; set; }
		public int LastMessage { get; set; }
		public string UserId { get; set; }

		public void Step(SessionStateEnum state, int messageId)
		{
			Updated = DateTime.UtcNow;
			UserMsgCounter++;
			State = state;
			LastMessage = messageId;
		}
	} // class UserSession
} // namespace EVDEFEN.Auth.Services

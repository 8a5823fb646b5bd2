/*
 * Holds one recipient's e-mail settings: address, subject template, priority and attachment size
 * limit. Each setter raises PropertyChanged only when it stores a different value. FromConfig
 * builds an instance from a string dictionary, and Update writes the current values back under the
 * same keys ("To", "Subject", "Priority", "AttachmentSizeLimit"), so the two round-trip through
 * stored configuration.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using MimeKit;
using BelbeRix;

namespace EVDEFEN.Guard.Notifiers.Email
{
	public class EmailPersonalOptions : INotifyPropertyChanged
	{
		private string _toEmail = null!;
		/// <summary>
		/// This field default differs from the subject FromConfig uses when the "Subject" key is
		/// absent.
		/// </summary>
		private string _subject = "[IMPORTANCE] [STATE] problem '[TYPE]' on '[HOST]': [TITLE]";
		private MessagePriority _mailPriority;
		/// <summary>
		/// 10 × 1024 × 1024 = 10,485,760 bytes.
		/// </summary>
		private long _attachmentSizeLimit = 10L * 1024L * 1024L;

		[Required]
		[DataType(DataType.EmailAddress)]
		public string ToEmail
		{
			get => _toEmail; 
			set
			{
				if (value == _toEmail) return;

				_toEmail = value;
				OnPropertyChanged();
			}
		}

		public string Subject
		{
			get => _subject;
			set
			{
				if (value == _subject) return;

				_subject = value;
				OnPropertyChanged();
			}
		}

		public MessagePriority MailPriority
		{
			get => _mailPriority;
			set
			{
				if (value == _mailPriority) return;

				_mailPriority = value;
				OnPropertyChanged();
			}
		}

		public long AttachmentSizeLimit
		{
			get => _attachmentSizeLimit;
			set
			{
				if (value == _attachmentSizeLimit) return;

				_attachmentSizeLimit = value;
				OnPropertyChanged();
			}
		}

		public event PropertyChangedEventHandler? PropertyChanged;

		protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		public static EmailPersonalOptions FromConfig(Dictionary<string, string> config)
		{
			if (config == null)
			{
				return new EmailPersonalOptions();
			}

			// Fields are assigned directly, so no change events fire while building. A missing
			// "To" leaves the address null, an absent or unparsable "Priority" falls back to
			// Normal, and a missing or non-numeric limit falls back to 10,485,760.
			return new EmailPersonalOptions()
			{
				_toEmail = config.TryGetValue("To", out string? to) ? to : null!,
				_subject = config.TryGetValue("Subject", out string? s) ? s : "[STATE] problem '[TYPE]' on '[HOST]'",
				_mailPriority = config.ContainsKey("Priority") && Enum.TryParse(config["Priority"], out MessagePriority priority) ? priority : MessagePriority.Normal,
				_attachmentSizeLimit = config.TryGetValue("AttachmentSizeLimit", out string? limit) && long.TryParse(limit, out long limitx) ? limitx : (10L * 1024L * 1024L),
			};
		}

		public static void Update(Dictionary<string, string> dict, EmailPersonalOptions options)
		{
			dict.UpdateOrAdd("To", options.ToEmail ?? string.Empty);
			dict.UpdateOrAdd("Subject", options.Subject ?? string.Empty);
			dict.UpdateOrAdd("Priority", options.MailPriority.ToString());
			dict.UpdateOrAdd("AttachmentSizeLimit", options.AttachmentSizeLimit.ToString());
		}
	}
}

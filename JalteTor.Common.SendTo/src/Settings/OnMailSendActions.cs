namespace JalteTor.Common.SendTo.Settings
{
	/// <summary>
	/// What happens to a mail that arrives in the Sent Items folder.
	/// </summary>
	public enum OnMailSendActions
	{
		/// <summary>
		/// Nothing is done.
		/// </summary>
		DoNothing = 0,
		/// <summary>
		/// The user is asked whether to send the mail to JalteTor.
		/// </summary>
		Prompt = 1,
		/// <summary>
		/// The mail is sent to JalteTor.
		/// </summary>
		Send = 2
	}
}

using System;

namespace JalteTor.Common.SendTo.Outlook.Exceptions
{
	/// <summary>
	/// Thrown when Redemption, through which the mails are read, is not registered.
	/// </summary>
	public class RedemptionNotRegisteredException : Exception
	{
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public RedemptionNotRegisteredException()
		{
		}

		/// <summary>
		/// Initializes a new instance with a message.
		/// </summary>
		/// <param name="message">The message</param>
		public RedemptionNotRegisteredException(string message) : base(message)
		{
		}
	}
}

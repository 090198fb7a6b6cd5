using System;

namespace JalteTor.Common.SendTo.Outlook.Exceptions
{
	/// <summary>
	/// Thrown when Redemption, through which the mails are read, is not registered.
	/// </summary>
	public class RedemptionNotRegisteredException : Exception
	{
	}
}

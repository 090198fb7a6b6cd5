namespace JalteTor.Common.SendTo.UI.WindowsControls
{
	/// <summary>
	/// The kind of records a <see cref="DestinationLookupControl"/> searches.
	/// </summary>
	public enum JalteTorLookupMode
	{
		/// <summary>
		/// Cases.
		/// </summary>
		Cases,
		/// <summary>
		/// Clients (companies, individuals and contacts) with their e-mail addresses.
		/// </summary>
		Contacts
	}
}

// Stands in for the ribbon interfaces of office.dll (Microsoft.Office.Core): the host asks the add-in for its ribbon XML
// and calls the callbacks named there with the control that was used.
namespace Microsoft.Office.Core
{
	/// <summary>
	/// An add-in that adds to the ribbon.
	/// </summary>
	public interface IRibbonExtensibility
	{
		/// <summary>
		/// Gets the ribbon XML for the ribbon with the given ID ("" for none).
		/// </summary>
		string GetCustomUI(string RibbonID);
	}

	/// <summary>
	/// A ribbon control, as passed to a callback.
	/// </summary>
	public interface IRibbonControl
	{
		/// <summary>
		/// Gets the control's id attribute.
		/// </summary>
		string Id { get; }

		/// <summary>
		/// Gets the window the ribbon belongs to (an Outlook Inspector for an item's ribbon).
		/// </summary>
		object Context { get; }

		/// <summary>
		/// Gets the control's tag attribute.
		/// </summary>
		string Tag { get; }
	}
}

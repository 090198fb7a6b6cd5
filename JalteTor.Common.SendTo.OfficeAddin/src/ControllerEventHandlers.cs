using System;

namespace JalteTor.Common.SendTo.OfficeAddin
{
    /// <summary>
    /// Handler for the closing of an Outlook Explorer
    /// </summary>
    /// <param name="explorerID">The identifier of the closed explorer</param>
    public delegate void ExplorerClosedEventHandler(Guid explorerID);

    /// <summary>
    /// Handler for the closing of an Outlook Inspector
    /// </summary>
    /// <param name="hashCode">The hash code of the closed inspector</param>
    public delegate void InspectorClosedEventHandler(int hashCode);
}

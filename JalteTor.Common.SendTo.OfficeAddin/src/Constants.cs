/*
 * Holds string constants: names for locating localization resources, and the argument names passed
 * to SendTo.
 */
namespace JalteTor.Common.SendTo.OfficeAddin
{
    /// <summary>
    /// Has no access modifier, so it is internal and visible only within this assembly.
    /// </summary>
    class Constants
    {
        public const string RESOURCE_BASE = @"SendToJalteTor";
        public const string RESOURCE_LOCATION = "Localization";
        //arguments of SendTo
        public const string SEARCHTEXT_ARGUMENT = "searchParam";
        public const string SCAN_ARGUMENT = "scan";
        public const string EXITFLAG_ARGUMENT = "exitFlag";
        public const string ARGUMENT_PARAMETERFILE = "parameterfile";
        public const string ARGUMENT_DELETEFILES = "deleteFiles";
        public const string ARGUMENT_VIEW = "view";
    }
}

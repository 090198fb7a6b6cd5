#region

using System.Windows.Forms;
using stdole;

#endregion

namespace JalteTor.Common.SendTo.OfficeAddin
{
    /// <summary>
    /// Inherit from AxHost instead of using explicitly. Allows the conversion of Image to IPictureDisp
    /// </summary>
    public class AxHostEx : AxHost
    {
        #region Constructors

        public AxHostEx()
            : base(null)
        {
        }

        #endregion

        #region Other Members

        public new static IPictureDisp GetIPictureDispFromPicture(System.Drawing.Image image)
        {
            return (IPictureDisp)AxHost.GetIPictureDispFromPicture(image);
        }

        #endregion
    }
}

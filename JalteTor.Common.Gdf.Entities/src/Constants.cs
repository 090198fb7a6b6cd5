/*
 * Provides a fixed ASCII byte array, newly encoded on every property read.
 */
using System.Text;

namespace JalteTor.Common.Gdf.Entities
{
	public class Constants
	{
		public static byte[] PSEUDO_ATTACHMENT_CONTENT {
			get {
				return Encoding.ASCII.GetBytes ("[PSEUDO_SILLY_CONTENT]");
			}
		}

		private Constants () {}
	}
}

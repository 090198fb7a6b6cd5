using System;

namespace JalteTor.Common.Utils
{
	/// <summary>
	/// Gives memory back after large items were released.
	/// </summary>
	public static class MemoryUtils
	{
		/// <summary>
		/// Collects the garbage, runs the waiting finalizers and collects what they released.
		/// </summary>
		public static void FreeMemory()
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
		}
	}
}

/*
 * The part every event provider shares when it lets go of its control: unadvise the sinks still
 * connected and release the connection point. A managed control's connection point is not a
 * runtime wrapper, and Marshal.ReleaseComObject throws for it, so only a wrapper is released.
 */
namespace MiteVo
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	internal static class ConnectionPoints
	{
		internal static void Release(IConnectionPoint connectionPoint)
		{
			if (Marshal.IsComObject(connectionPoint))
			{
				Marshal.ReleaseComObject(connectionPoint);
			}
		}

		/// <summary>
		/// Unadvises each sink in the list by the cookie cookieOf reads from it, then releases the
		/// connection point. Nothing happens while the provider holds no connection point.
		/// </summary>
		internal static void UnadviseAll(IConnectionPoint connectionPoint, ArrayList sinks, Func<object, int> cookieOf)
		{
			if (connectionPoint == null)
			{
				return;
			}
			foreach (object sink in sinks)
			{
				connectionPoint.Unadvise(cookieOf(sink));
			}
			Release(connectionPoint);
		}
	}
}

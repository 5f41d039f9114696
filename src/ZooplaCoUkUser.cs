/*
 * Wraps one ZooplaCoUkUserData under the property data, which stays null until assigned.
 */
using System.Diagnostics;

namespace Obsalin
{
	public class ZooplaCoUkUser
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ZooplaCoUkUserData _data;

		public ZooplaCoUkUserData data
		{
			get
			{
				return this._data;
			}
			set
			{
				this._data = value;
			}
		}
	}
}

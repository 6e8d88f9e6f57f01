// Stand-in for the VB runtime's DateAndTime. The machine's own clock is the host's and is not changed:
// setting TimeOfDay keeps the difference in this process, so later reads return the set time, ticking on.
using System;
namespace Microsoft.VisualBasic
{
	public sealed class DateAndTime
	{
		private static TimeSpan s_offset = TimeSpan.Zero;

		public static DateTime TimeOfDay {
			get {
				return new DateTime((DateTime.Now + s_offset).TimeOfDay.Ticks);
			}
			set {
				s_offset = DateTime.Today + value.TimeOfDay - DateTime.Now;
			}
		}

		public static int Second(DateTime TimeValue)
		{
			return TimeValue.Second;
		}
	}
}

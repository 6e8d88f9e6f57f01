// Stand-in for the VB runtime's CompilerServices: only the members Kadoatery Alerter calls.
using System;
namespace Microsoft.VisualBasic.CompilerServices
{
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class DesignerGeneratedAttribute : Attribute
	{
	}

	public sealed class Conversions
	{
		public static string ToString(object Value)
		{
			return Convert.ToString(Value);
		}

		/// <summary>
		/// A numeric string such as "1" throws here, unlike VB's ToBoolean, which reads it as True;
		/// only "True" and "False", in any case, are taken.
		/// </summary>
		public static bool ToBoolean(string Value)
		{
			return bool.Parse(Value);
		}

		public static decimal ToDecimal(string Value)
		{
			return decimal.Parse(Value);
		}
	}

	public sealed class Operators
	{
		//a null string counts as empty
		public static int CompareString(string Left, string Right, bool TextCompare)
		{
			return TextCompare ? string.Compare(Left ?? "", Right ?? "", StringComparison.CurrentCultureIgnoreCase) : string.CompareOrdinal(Left ?? "", Right ?? "");
		}
	}

	public sealed class ProjectData
	{
		//VB's Err object, which nothing here reads
		public static void SetProjectError(Exception ex)
		{
		}

		public static void ClearProjectError()
		{
		}

		public static void EndApp()
		{
			Environment.Exit(0);
		}
	}
}

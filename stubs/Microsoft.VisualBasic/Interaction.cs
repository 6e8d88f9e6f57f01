// Stand-in for Microsoft.VisualBasic.dll (the VB runtime), which Debian's Mono does not ship:
// only the members Kadoatery Alerter calls.
using System;
using System.Windows.Forms;
using Microsoft.Win32;
namespace Microsoft.VisualBasic
{
	public enum MsgBoxStyle
	{
		OkCancel = 1,
		Information = 64
	}

	public enum MsgBoxResult
	{
		Ok = 1,
		Cancel = 2
	}

	public sealed class Interaction
	{
		private const string SettingsKey = "Software\\VB and VBA Program Settings\\";

		/// <summary>
		/// An empty AppName, Section or Key passes through here and in SaveSetting, unlike the VB
		/// runtime, which throws an ArgumentException for them.
		/// </summary>
		public static string GetSetting(string AppName, string Section, string Key, string Default = "")
		{
			RegistryKey RegKey = Registry.CurrentUser.OpenSubKey(SettingsKey + AppName + "\\" + Section);
			if (RegKey == null) return Default;
			string value = Convert.ToString(RegKey.GetValue(Key, Default));
			RegKey.Close();
			return value;
		}

		public static void SaveSetting(string AppName, string Section, string Key, string Setting)
		{
			RegistryKey RegKey = Registry.CurrentUser.CreateSubKey(SettingsKey + AppName + "\\" + Section);
			RegKey.SetValue(Key, Setting);
			//Mono writes its registry out seconds later, or never when the program ends first
			RegKey.Flush();
			RegKey.Close();
		}

		//the low bits of the style name the buttons, the next ones the icon, with the same numbers as Windows Forms
		public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons, object Title)
		{
			return (MsgBoxResult)MessageBox.Show(Convert.ToString(Prompt), Convert.ToString(Title), (MessageBoxButtons)((int)Buttons & 0x0F), (MessageBoxIcon)((int)Buttons & 0xF0));
		}
	}
}

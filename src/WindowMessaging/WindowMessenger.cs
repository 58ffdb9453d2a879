using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
namespace WindowMessaging
{
	internal static class WindowMessenger
	{
		[DllImport("User32.dll", CharSet = CharSet.Ansi, EntryPoint = "PostMessage", ExactSpelling = false)]
		private static extern int PostMessage(int hWnd, int msg, int wParam, ref WYClient.COPYDATASTRUCT cds);
		[DllImport("User32.dll", CharSet = CharSet.Ansi, EntryPoint = "SendMessage", ExactSpelling = false)]
		private static extern int SendMessage(int hWnd, int msg, int wParam, ref WYClient.COPYDATASTRUCT cds);
		[DllImport("User32.dll", EntryPoint = "FindWindow")]
		private static extern int FindWindow(string className, string windowName);
		[DllImport("User32.dll", CharSet = CharSet.Auto, EntryPoint = "SetWindowPos")]
		private static extern int SetWindowPos(int hWnd, int hWndInsertAfter, int x, int y, int width, int height, int flags);
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			string id = string.Empty;
			if (args != null && args.Length > 0)
			{
				foreach (string arg in args)
				{
					if (Regex.IsMatch(arg, StringTable.HLg4jsXMY(0)))
					{
						string value = Regex.Match(arg, StringTable.HLg4jsXMY(56)).Value;
						// Only 36-character matches count; a later matching argument replaces an
						// earlier one.
						if (value.Length == 36)
						{
							id = value;
						}
					}
				}
			}
			int mainWindow = FindWindowByName(StringTable.HLg4jsXMY(126));
			if (mainWindow != 0)
			{
				MessageBox.Show("");
				byte[] bytes = Encoding.Default.GetBytes(id);
				WYClient.COPYDATASTRUCT copyData = default(WYClient.COPYDATASTRUCT);
				copyData.dwData = (IntPtr)100;
				copyData.lpData = id;
				// cbData counts the id's bytes in the system ANSI code page plus one for a
				// terminating null; a 36-character ASCII id gives 37.
				copyData.cbData = bytes.Length + 1;
				// 74 is WM_COPYDATA; SendMessage blocks until the window handles it, so copyData
				// stays valid throughout.
				SendMessage(mainWindow, 74, 1604, ref copyData);
				Thread.Sleep(500);
				int secondWindow = FindWindowByName(StringTable.HLg4jsXMY(140));
				// Flags 3 (no size, no move) with insert-after 0 raise the window to the top
				// without changing its bounds.
				SetWindowPos(mainWindow, 0, 0, 0, 0, 0, 3);
				SetWindowPos(secondWindow, 0, 0, 0, 0, 0, 3);
				return;
			}
			try
			{
				ProcessStartInfo processStartInfo = new ProcessStartInfo();
				processStartInfo.FileName = Application.StartupPath + StringTable.HLg4jsXMY(162);
				processStartInfo.Arguments = StringTable.HLg4jsXMY(192) + id;
				Process.Start(processStartInfo);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		private static int FindWindowByName(string windowName)
		{
			return FindWindow(StringTable.HLg4jsXMY(228), windowName);
		}
	}
}

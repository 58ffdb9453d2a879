// Stand-in for the client program: prints its arguments, shows its second window and runs its
// main window, titled by the string table's entries 140 and 126.
using System;
using System.Windows.Forms;
using WindowMessaging;
namespace WYClient
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Console.WriteLine(string.Join(" ", args));
			Form secondWindow = new Form();
			secondWindow.Text = StringTable.HLg4jsXMY(140);
			secondWindow.Show();
			Form mainWindow = new Form();
			mainWindow.Text = StringTable.HLg4jsXMY(126);
			Application.Run(mainWindow);
		}
	}
}

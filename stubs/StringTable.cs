// Stand-in for the hidden string table that the program's build holds: it decodes nothing
// and only returns the entry that the program's configuration holds under the offset.
using System.Configuration;
namespace WindowMessaging
{
	internal static class StringTable
	{
		internal static string HLg4jsXMY(int offset)
		{
			return ConfigurationManager.AppSettings[offset.ToString()];
		}
	}
}

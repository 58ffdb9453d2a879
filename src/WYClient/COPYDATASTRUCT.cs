using System;
namespace WYClient
{
	// The data of a WM_COPYDATA message, in the Win32 layout.
	internal struct COPYDATASTRUCT
	{
		public IntPtr dwData;
		public int cbData;
		public string lpData;
	}
}

using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace NativeStructs
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal class NativeBuffer
	{
		private uint cbSize;

		private IntPtr hWndParent;

		private IntPtr hwndOwner;

		private IntPtr pKeyContext;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NativeBuffer(string filepath)
		{
		}
	}
}

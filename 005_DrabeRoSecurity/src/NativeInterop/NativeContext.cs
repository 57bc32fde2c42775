using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace NativeInterop
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	internal class NativeContext
	{
		private uint cbSize;

		private IntPtr hWndParent;

		private IntPtr hwndOwner;

		private DeviceInfo deviceInfo;

		private RecordEntry recordEntry;

		private DescriptorInfo descriptorInfo;

		private IntPtr pKeyContext;

		private TokenHandle tokenHandle;

		private IntPtr nwindow;

		private string urlReference;

		private StreamBuffer streamBuffer;

		private ProviderOptions providerOptions;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NativeContext(string filepath)
		{
		}
	}
}

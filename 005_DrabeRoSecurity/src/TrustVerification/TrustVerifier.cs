using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using NativeInterop;

namespace TrustVerification
{
	internal sealed class TrustVerifier
	{
		private static readonly IntPtr invalidHandle = new IntPtr(-1);

		[DllImport("wintrust.dll", EntryPoint = "WinVerifyTrust", CharSet = CharSet.Unicode, ExactSpelling = true)]
		private static extern TrustStatus WinVerifyTrust([In] IntPtr windowHandle, [MarshalAs(UnmanagedType.LPStruct)] [In] Guid actionId, [In] NativeContext trustData);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsTrusted(object e)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private TrustVerifier()
		{
		}
	}
}

using System;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using TrustVerification;

namespace DrabeRoSecurity
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	[Guid("8A90525F-D7AC-407e-9D8F-29B7241FFE5B")]
	public class Security : ISecurity
	{
		private bool preVerifiedBinariesSignature;

		private readonly int firstCode;

		private readonly int secondCode;

		private readonly int thirdCode;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string EncryptedKey()
		{
			string result = null;
			this.VerifyBinariesSignature();
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool VerifyBinariesSignature()
		{
			bool flag = !this.preVerifiedBinariesSignature;
			if (flag)
			{
				bool flag2 = !TrustVerifier.IsTrusted(typeof(Security).Assembly.Location);
				bool flag3 = flag2;
				if (flag3)
				{
					throw new System.Security.SecurityException();
				}
				this.preVerifiedBinariesSignature = true;
			}
			return this.preVerifiedBinariesSignature;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsBinariesSignatureVerified()
		{
			return this.preVerifiedBinariesSignature;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsLicensed()
		{
			this.VerifyBinariesSignature();
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string HardwareID()
		{
			string result = null;
			this.VerifyBinariesSignature();
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool HasHardwareLock()
		{
			this.VerifyBinariesSignature();
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DateTime ExpirationDate()
		{
			DateTime result = default(DateTime);
			this.VerifyBinariesSignature();
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsTrial()
		{
			this.VerifyBinariesSignature();
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int TrialRemainingDays()
		{
			int result = 0;
			this.VerifyBinariesSignature();
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadLicence(string fileName)
		{
			this.VerifyBinariesSignature();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsFunctionAvailable(string functionName)
		{
			this.VerifyBinariesSignature();
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string Owner()
		{
			string result = null;
			this.VerifyBinariesSignature();
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string ConvertInput(string value)
		{
			string result = null;
			this.VerifyBinariesSignature();
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string ConvertOutput(string value)
		{
			string result = null;
			this.VerifyBinariesSignature();
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string SignRSA1024(string data, string hashMethod)
		{
			string result = null;
			this.VerifyBinariesSignature();
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool VerifyRSA1024(string data, string hashMethod, string signature)
		{
			this.VerifyBinariesSignature();
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string SignRSA2048(string data, string hashMethod)
		{
			string result = null;
			this.VerifyBinariesSignature();
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool VerifyRSA2048(string data, string hashMethod, string signature)
		{
			this.VerifyBinariesSignature();
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string CertifiedDatabasePasswordPrefix()
		{
			string result = null;
			this.VerifyBinariesSignature();
			return result;
		}
	}
}

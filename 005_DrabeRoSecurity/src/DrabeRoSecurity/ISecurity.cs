using System;
using System.Runtime.InteropServices;

namespace DrabeRoSecurity
{
	/// <summary>
	/// COM callers bind by this Guid and member order, so renaming, reordering or adding members in
	/// between breaks them.
	/// </summary>
	[ComVisible(true)]
	[Guid("5C4E2B1A-7D3F-4A6E-9B8C-1E2F3A4B5C6D")]
	public interface ISecurity
	{
		string EncryptedKey();
		bool VerifyBinariesSignature();
		bool IsBinariesSignatureVerified();
		bool IsLicensed();
		string HardwareID();
		bool HasHardwareLock();
		DateTime ExpirationDate();
		bool IsTrial();
		int TrialRemainingDays();
		void LoadLicence(string fileName);
		bool IsFunctionAvailable(string functionName);
		string Owner();
		string SignRSA1024(string data, string hashMethod);
		bool VerifyRSA1024(string data, string hashMethod, string signature);
		string SignRSA2048(string data, string hashMethod);
		bool VerifyRSA2048(string data, string hashMethod, string signature);
		string CertifiedDatabasePasswordPrefix();
	}
}

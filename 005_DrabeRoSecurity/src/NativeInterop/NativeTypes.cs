namespace NativeInterop
{
	/// <summary>
	/// Declares no named values; any uint can still be cast to it.
	/// </summary>
	internal enum TrustStatus : uint
	{
	}

	internal enum DeviceInfo : uint
	{
	}

	internal enum RecordEntry : uint
	{
	}

	internal enum DescriptorInfo : uint
	{
	}

	internal enum TokenHandle : uint
	{
	}

	internal enum StreamBuffer : uint
	{
	}

	internal enum ProviderOptions : uint
	{
	}
}

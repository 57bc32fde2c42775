using DrabeRoSecurity;
using Xunit;

public class SecurityTests
{
    [Fact]
    public void LicenceCallsAnswerAsWrittenAfterTheTrustCheck()
    {
        ISecurity security = new Security();
        // Order matters: the signature check reports false until IsLicensed has run, then true.
        Assert.False(security.IsBinariesSignatureVerified());
        Assert.True(security.IsLicensed());
        Assert.True(security.IsBinariesSignatureVerified());
        Assert.True(security.IsTrial());
        Assert.Equal(0, security.TrialRemainingDays());
        Assert.False(security.IsFunctionAvailable("Booking"));
        Assert.Null(security.EncryptedKey());
    }
}

using com.alritec;
using Xunit;

public class DesCryptoTests
{
    // DES-CBC, key and IV "32445608", as openssl gives it
    private const string Ciphertext = "OIOR8MZYT8yhyulQOWTEIA==";

    [Fact]
    public void EncryptGivesDesCbcBase64() => Assert.Equal(Ciphertext, DesCrypto.Encrypt("hello 世界"));

    [Fact]
    public void DecryptGivesTextBack() => Assert.Equal("hello 世界", DesCrypto.Decrypt(Ciphertext));
}

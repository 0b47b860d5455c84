/*
 * Checks that encrypting and then decrypting with the same key gives back the original text, and
 * that the version string is not empty.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using static CSCryptoWrapper.CryptoWrapper;

[TestClass]
public class CryptoWrapperTests
{
    [TestMethod]
    public void DecryptGivesTextBack()
    {
        var crypted = EncryptString("key", "some text", null, 0);
        Assert.AreNotEqual("some text", crypted);
        Assert.AreEqual("some text", DecryptString("key", crypted, null, 0));
        // The result goes to FreeResultString only after decryption has used it.
        FreeResultString(crypted);
    }

    [TestMethod]
    public void VersionIsNotEmpty()
    {
        Assert.AreNotEqual(0, GetVersionString().Length);
    }
}

/*
 * Encrypts args[1] with key args[0], prints the result and its decryption, then prints the version
 * string.
 */
#:project src/CSCryptoWrapper.csproj
using static CSCryptoWrapper.CryptoWrapper;

var crypted = EncryptString(args[0], args[1], null, 0);
Console.WriteLine(crypted);
Console.WriteLine(DecryptString(args[0], crypted, null, 0));
FreeResultString(crypted);
Console.WriteLine(GetVersionString());

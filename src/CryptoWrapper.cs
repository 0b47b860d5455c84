/*
 * Exposes four functions of the native mircryption.dll to managed code as static P/Invoke
 * declarations with no managed logic of their own. Every string parameter is marshaled as an ANSI
 * BSTR.
 */
using System;
using System.Runtime.InteropServices;

namespace CSCryptoWrapper
{
    public class CryptoWrapper
    {
        /// <summary>
        /// Takes three strings and an Int32, and its native result comes back as a managed String.
        /// </summary>
        [DllImport("mircryption.dll")]
        public static extern String DecryptString(
            [MarshalAs(UnmanagedType.AnsiBStr)] String password,
            [MarshalAs(UnmanagedType.AnsiBStr)] String cryptedtext,
            [MarshalAs(UnmanagedType.AnsiBStr)] String plaintext,
            Int32 maxresultlen);

        [DllImport("mircryption.dll")]
        public static extern String EncryptString(
            [MarshalAs(UnmanagedType.AnsiBStr)] String password,
            [MarshalAs(UnmanagedType.AnsiBStr)] String plaintext,
            [MarshalAs(UnmanagedType.AnsiBStr)] String crypttext,
            Int32 maxresultlen);

        [DllImport("mircryption.dll")]
        public static extern void FreeResultString([MarshalAs(UnmanagedType.AnsiBStr)] String text);

        /// <summary>
        /// Takes no arguments, so only the returned String crosses the native boundary.
        /// </summary>
        [DllImport("mircryption.dll")]
        public static extern String GetVersionString();

    }
}

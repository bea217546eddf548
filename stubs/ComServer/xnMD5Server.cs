// Stand-in for the MD5 COM server: the framework's MD5 over the text's Latin-1 bytes, the single-byte
// text that a COM caller hands in.
namespace ComServer
{
    using System;
    using System.Security.Cryptography;
    using System.Text;
    using WelraVan;

    public class xnMD5Server : _xnMD5
    {
        public string xnMD5(ref string sValue) => Convert.ToHexStringLower(MD5.HashData(Encoding.Latin1.GetBytes(sValue)));
    }
}

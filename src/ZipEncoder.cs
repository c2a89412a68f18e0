/*
 * UTF-8 encoding that turns backslashes into forward slashes first, so "a\b.txt" is encoded as
 * "a/b.txt".
 */
using System;
using System.IO.Compression;
using System.Text;

namespace VelbeNia
{
    public class ZipEncoder : UTF8Encoding
    {
        public ZipEncoder()
        {
        }

        public override byte[] GetBytes(string s)
        {
            s = s.Replace(@"\", "/");
            return base.GetBytes(s);
        }
    }
}

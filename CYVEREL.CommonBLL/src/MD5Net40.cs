/*
 * Computes the MD5 of a file as 32 lowercase hex characters and compares it with an expected hash.
 * Each call creates and disposes its own MD5 and stream, so no state is kept between calls.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace CYVEREL.CommonBLL
{
    /// <summary>.NET 4.0 state-safe MD5（替代 MD5CryptoServiceProvider）。</summary>
    public static class MD5Net40
    {
        public static string ComputeFileHash(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
                throw new ArgumentException("empty path", "filePath");
            using (var md5 = MD5.Create())
            using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read,
                                           FileShare.Read, 81920, FileOptions.SequentialScan))
            {
                var hash = md5.ComputeHash(fs);
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }

        public static bool VerifyFileHash(string filePath, string expectedHash)
        {
            // A null or wrongly sized expected value returns false without reading the file; case
            // is ignored, so uppercase hex also matches.
            if (expectedHash == null || expectedHash.Length != 32)
                return false;
            return string.Equals(ComputeFileHash(filePath), expectedHash,
                                 StringComparison.OrdinalIgnoreCase);
        }
    }
}

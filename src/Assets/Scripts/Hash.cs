/*
 * Returns the lowercase hex SHA-256 digest of a string's UTF-8 bytes, always 64 characters.
 */
using System;
using System.Security.Cryptography;
using System.Text;

public static class Hash
{
    public static string getHashSha256(string text)
    {
        return Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(text)));
    }
}

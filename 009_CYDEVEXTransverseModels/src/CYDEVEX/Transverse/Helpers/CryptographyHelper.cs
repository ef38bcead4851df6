/*
 * Hashes text with SHA-256 and checks a text against a stored hash.
 */
using System.Security.Cryptography;
using System.Text;

namespace CYDEVEX.Transverse.Helpers;
public class CryptographyHelper
{
    /// <summary>
    /// Rehashes the plain text and compares the hex strings ignoring case, so a lowercase stored
    /// hash still matches; any exception yields false.
    /// </summary>
    public static bool CompareHashSHA256(string decryptedText, string encryptedText)
    {
        try
        {
            var hashedText = CreateHashSHA256(decryptedText);
            return string.Equals(encryptedText, hashedText, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// The UTF-8 bytes are hashed and written as 64 uppercase hex digits, two per byte.
    /// </summary>
    public static string CreateHashSHA256(string input)
    {
        StringBuilder builder = new StringBuilder();
        byte[] hashBytes = SHA256.HashData(Encoding.UTF8.GetBytes(input));
        foreach (byte b in hashBytes)
        {
            builder.Append(b.ToString("X2"));
        }
        return builder.ToString();
    }
}

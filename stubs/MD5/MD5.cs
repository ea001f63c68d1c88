// Stands in for the MD5 string helper bundled with the game (MD5.Md5_str). The hashing is handed on
// to System.Security.Cryptography.
using System.Text;

public class MD5
{
    /// <summary>
    /// MD5 of the UTF-8 bytes of the text, as 32 lower-case hex digits.
    /// </summary>
    public static string Md5_str(string text)
    {
        return System.Convert.ToHexStringLower(System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(text)));
    }
}

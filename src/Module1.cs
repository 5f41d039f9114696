/// <summary>
/// The tool's string and hashing helpers. SERT stands for the decoding of the tool's hidden
/// literals; it decodes nothing here and hands back the text it is given.
/// </summary>
public static class Module1
{
    public static string SERT(this string text, int key)
    {
        return text;
    }

    public static string SERT(this string text, string key)
    {
        return text;
    }

    public static string SERT(this string text)
    {
        return text;
    }

    public static string ToMD5(string text)
    {
        using (var md5 = System.Security.Cryptography.MD5.Create())
        {
            var hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text ?? ""));
            return System.BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
        }
    }
}

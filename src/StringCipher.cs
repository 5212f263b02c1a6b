/*
 * Turns an encoded string back into text by XOR-ing every character with the key, and returns null
 * to callers from other assemblies.
 */
using System.Reflection;
using System.Text;

internal class StringCipher
{
    public static string Decode(string text, int key)
    {
        if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName)
        {
            return null;
        }

        StringBuilder s = new StringBuilder();
        for (int i = 0; i < text.Length; i++)
        {
            // The char cast keeps only the low 16 bits of the XOR result.
            s.Append((char)(text[i] ^ key));
        }
        return s.ToString();
    }
}

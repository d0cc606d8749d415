/*
 * Provides two XOR string transforms: one with a single integer key per character, one with a
 * repeating string key.
 */
using System;
using System.Reflection;
using System.Text;

internal class Module1
{
    public static string SERT(string e, int n)
    {
        // Decoding happens only when called from within the same assembly; any other caller gets
        // null.
        bool flag = Assembly.GetExecutingAssembly().FullName == Assembly.GetCallingAssembly().FullName;
        if (flag)
        {
            StringBuilder stringBuilder = new StringBuilder();
            string text = e;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                stringBuilder.Append((char)(c ^ (ulong)n));
            }
            return stringBuilder.ToString();
        }
        return null;
    }
    public static String XorWithKey(String text, String key)
    {
        StringBuilder result = new StringBuilder();
        for (int i = 0; i < text.Length; i++)
        {
            char c = text[i];
            // The key repeats: with a 3-character key, character 4 uses key index 1.
            int keyIndex = i % key.Length;
            char encryptedChar = (char)(c ^ key[keyIndex]);
            result.Append(encryptedChar);
        }
        return result.ToString();
    }
}

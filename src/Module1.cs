// Stand-in for the missing Module1: SERT hands each string back as it is and decodes nothing.
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}

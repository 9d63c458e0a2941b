/// <summary>
/// Rebuilds a string character by character, XOR-ing each low byte with the count of remaining
/// characters and each high byte with its index, then returns the interned copy.
/// </summary>
public class TextTransform
{
    public static string TransformAndIntern(string input)
    {
        int length = input.Length;
        char[] chars = new char[length];
        for (int index = 0; index < chars.Length; index++)
        {
            char current = input[index];
            // Subtraction binds before XOR, so for "ab" at index 0 this is 0x61 ^ 2 = 0x63.
            byte low = (byte)(current ^ length - index);
            // The shift binds before XOR, so the index alters only the high byte.
            byte high = (byte)(current >> 8 ^ index);
            chars[index] = (char)(high << 8 | low);
        }
        return string.Intern(new string(chars));
    }
}

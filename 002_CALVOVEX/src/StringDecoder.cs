/// <summary>
/// Decode rebuilds each character by XORing its low byte with the remaining length and its high
/// byte with its index, then interns the result.
/// </summary>
public class StringDecoder
{
    public static string Decode(string encoded) { int length = encoded.Length; char[] decoded = new char[length];
    for (int i = 0; i < encoded.Length; i++) { char c = encoded[i]; byte a = (byte)(c ^ length - i);
    byte b = (byte)(c >> 8 ^ i); decoded[i] = (char)((b << 8) | a); }return string.Intern(new string(decoded)); }
}

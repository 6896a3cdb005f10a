/// <summary>
/// Rebuilds a string one character at a time: the low byte is XORed with (length − i) and the high
/// byte with i, so index 0 keeps its high byte; the result is interned.
/// </summary>
public class StringDecoder
{
    public static string Decode(string input)
    {
        int length = input.Length;
        char[] output = new char[length];

        for (int i = 0; i < output.Length; i++)
        {
            char c = input[i];
            byte low = (byte)(c ^ (length - i));
            byte high = (byte)((c >> 8) ^ i);
            output[i] = (char)((high << 8) | low);
        }
        return string.Intern(new string(output));
    }
}

/*
 * Converts between byte arrays and Base64 text in both directions.
 */
namespace Monitor.ComponentModel.Utils
{
    public interface IBase64Converter
    {
        byte[] FromBase64(string value);

        string ToBase64(byte[] bytes);
    }
}

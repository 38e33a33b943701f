/*
 * Turns a typed token into a string and back; TryDecode signals failure through its bool result
 * instead of throwing.
 */
namespace Monitor.ComponentModel.Utils.Crypto
{
    public interface ITokenEncoder
    {
        string Encode<T>(T token);
        bool TryDecode<T>(string encoded, out T value);
    }
}

/*
 * Lets callers map a type given as a generic argument by forwarding typeof(T) to MapFromType.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public static class ITypeTokenMapper_Extensions
    {
        public static TypeToken MapFromType<T>(this ITypeTokenMapper @this)
        {
            return @this.MapFromType(typeof(T));
        }
    }
}

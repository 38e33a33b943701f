/*
 * Maps .NET types to TypeToken values and tokens back to types.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public interface ITypeTokenMapper
    {
        TypeToken MapFromType(System.Type type);

        System.Type MapToType(TypeToken token);
    }
}

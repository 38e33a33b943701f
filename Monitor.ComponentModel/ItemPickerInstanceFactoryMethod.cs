namespace Monitor.ComponentModel;

/// <summary>
/// Factory method for value picker instances.
/// </summary>
/// <typeparam name="T">Item type.</typeparam>
/// <returns>Value picker instance.</returns>
public delegate IItemPicker<T> ItemPickerInstanceFactoryMethod<T>();

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// The value types that a TypeTokenMapper maps .NET types to; Undefined stands for a type it does not map.
    /// </summary>
    public enum TypeToken
    {
        Undefined,
        String,
        Byte,
        Int16,
        Int32,
        Int64,
        Decimal,
        Double,
        Float,
        Boolean,
        DateTime,
        DateTimeOffset,
        TimeSpan
    }
}

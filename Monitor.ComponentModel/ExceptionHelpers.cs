/*
 * Creates common exceptions and reads values stored in an exception's Data dictionary. The Try
 * variants check Data.Contains before indexing, so a missing key gives false, null or default. The
 * plain Get variants index Data directly without that check. The generic forms cast the stored
 * object to T, which throws InvalidCastException when the types do not match.
 */
using System;

namespace Monitor.ComponentModel;

public static class ExceptionHelpers
{
    /// <summary>
    /// These are properties that build a new exception on every read, so no instance is shared
    /// between callers.
    /// </summary>
    public static NotImplementedException NotImplementedException => new("The method or operation is not implemented.");

    public static NotImplementedException NotImplementedByDesignException => new("The method or operation is not implemented.");

    public static NotSupportedException ObsoleteCallException => new("This Call is not supported. Obsolete Call.");

    public static bool TryGetExceptionData(Exception e, object exceptionDataKey, out object value) {
        value = null;

        if (e.Data.Contains(exceptionDataKey)) {
            value = e.Data[exceptionDataKey];
            return true;
        }

        return false;
    }

    public static bool TryGetExceptionData<T>(Exception e, object exceptionDataKey, out T value) {
        value = default;
        object v = null;

        if (TryGetExceptionData(e, exceptionDataKey, out v)) {
            value = (T)v;
            return true;
        }

        return false;
    }

    public static object GetExceptionData(Exception e, object exceptionDataKey) {
        return e.Data[exceptionDataKey];
    }

    public static T GetExceptionData<T>(Exception e, object exceptionDataKey) {
        return (T)e.Data[exceptionDataKey];
    }

    /// <summary>
    /// This returns null both when the key is absent and when the stored value is null, so a caller
    /// cannot tell those cases apart.
    /// </summary>
    public static object TryGetExceptionData(Exception e, object exceptionDataKey) {
        if (!TryGetExceptionData(e, exceptionDataKey, out var value)) {
            value = null;
        }

        return value;
    }

    public static T TryGetExceptionData<T>(Exception e, object exceptionDataKey) {
        if (!TryGetExceptionData(e, exceptionDataKey, out T value)) {
            value = default;
        }

        return value;
    }

    public static Exception DisposedException(object obj) {
        // The exception's object name is the full runtime type name of obj.
        return new ObjectDisposedException(obj.GetType().FullName);
    }
}

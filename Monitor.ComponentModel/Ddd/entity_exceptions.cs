/*
 * Defines the exception types raised for entity errors, plus the string keys under which entity
 * details are stored in Exception.Data. EntityExceptions forwards its data lookups to
 * ExceptionHelpers. EntityExceptionEx adds a constructor path that records the entity type,
 * descriptions and identifier in Data. The create, update, delete and not-found exceptions derive
 * from it. The restricted-usage and disposed exceptions instead derive from
 * InvalidOperationException and ObjectDisposedException, so handlers for those base types catch
 * them and handlers for EntityExceptions do not.
 */
namespace Monitor.ComponentModel.Ddd
{
    /// <summary>
    /// Keys for Exception.Data entries; readers pass the same field, for example
    /// GetExceptionData(ExceptionDataKey.EntityType), to get a value back.
    /// </summary>
    public static class ExceptionDataKey
    {
        public static readonly string EntityType = "Entity Type";
        public static readonly string EntityDescription = "Entity Description";
        public static readonly string EntityIdDescription = "Entity Code Description";
        public static readonly string EntityPropertyName = "Property Name";
        public static readonly string EntityPropertyType = "Property Type";
        public static readonly string EntityIdentifier = "Entity Identifier";
        public static readonly string LockedUser = "Locked User";
    }

    [Serializable]
    public class EntityExceptions : Exception
    {
        public EntityExceptions()
        {
        }

        public EntityExceptions(string message) : base(message)
        {
        }

        public EntityExceptions(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Each lookup passes this exception and the key to ExceptionHelpers, so the lookup rules
        /// come from there. The overloads differ only in out parameter versus return value, and in
        /// object versus typed results.
        /// </summary>
        public bool TryGetExceptionData(
            object exceptionDataKey, out object value
        )
        {
            return ExceptionHelpers.TryGetExceptionData(
                this, exceptionDataKey, out value
            );
        }

        public bool TryGetExceptionData<T>(
            object exceptionDataKey, out T value
        )
        {
            return ExceptionHelpers.TryGetExceptionData(
                this, exceptionDataKey, out value
            );
        }

        public object GetExceptionData(
            object exceptionDataKey
        )
        {
            return ExceptionHelpers.GetExceptionData(
                this, exceptionDataKey
            );
        }

        public T GetExceptionData<T>(
            object exceptionDataKey
        )
        {
            return ExceptionHelpers.GetExceptionData<T>(
                this, exceptionDataKey
            );
        }

        /// <summary>
        /// Shares the name of the out-parameter form but returns the value directly; it is told
        /// apart from that form by having one parameter.
        /// </summary>
        public object TryGetExceptionData(
            object exceptionDataKey
        )
        {
            return ExceptionHelpers.TryGetExceptionData(
                this, exceptionDataKey
            );
        }

        public T TryGetExceptionData<T>
        (
            object exceptionDataKey
        )
        {
            return ExceptionHelpers.TryGetExceptionData<T>(
                this, exceptionDataKey
            );
        }
    }

    [Serializable]
    public abstract class EntityExceptionEx : EntityExceptions
    {
        protected EntityExceptionEx()
        {
        }
        protected EntityExceptionEx(string message) : base(message)
        {
        }

        protected EntityExceptionEx(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Private, so it is reachable only through the protected (Type, string) constructor, which
        /// passes empty strings for both descriptions and the identifier and no inner exception.
        /// </summary>
        private EntityExceptionEx(
            Type type,
            string desc,
            string descId,
            string identifier,
            string message,
            Exception? innerException
        )
            : base(message, innerException)
        {
            // The type is stored as a Type object and the other three as strings. Constructors
            // that do not come through here leave these keys out of Data.
            Data[ExceptionDataKey.EntityType] = type;
            Data[ExceptionDataKey.EntityDescription] = desc;
            Data[ExceptionDataKey.EntityIdDescription] = descId;
            Data[ExceptionDataKey.EntityIdentifier] = identifier;
        }

        /// <summary>
        /// This is the only path that fills the entity keys; EntityNotFoundException(Type, string)
        /// uses it, giving Data the type plus three empty strings.
        /// </summary>
        protected EntityExceptionEx(
            Type entityType,
            string message
        )
            : this(entityType, string.Empty, string.Empty, string.Empty, message, null)
        {
        }

    }

    [Serializable]
    public class EntityCreationException : EntityExceptionEx
    {
        public EntityCreationException()
        {
        }

        public EntityCreationException(string message) : base(message)
        {
        }

        public EntityCreationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    [Serializable]
    public class EntityRestrictedUsageException : InvalidOperationException
    {
        public EntityRestrictedUsageException()
        {
        }

        public EntityRestrictedUsageException(string message)
            : base(message)
        {
        }

        public EntityRestrictedUsageException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// This is the only overload that records the entity type in Data; the others carry just a
        /// message.
        /// </summary>
        public EntityRestrictedUsageException(Type type, string message)
            : base(message)
        {
            Data[ExceptionDataKey.EntityType] = type;
        }
    }

    [Serializable]
    public class EntityDisposedException : ObjectDisposedException
    {
        /// <summary>
        /// The string goes to ObjectDisposedException's object-name parameter, so the report names
        /// an anonymous entity.
        /// </summary>
        public EntityDisposedException()
            : base("anonymous entity")
        {
        }

        /// <summary>
        /// For ObjectDisposedException a single string is the object name, not the message, so this
        /// text is reported as the disposed object's name.
        /// </summary>
        public EntityDisposedException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// With two arguments the base treats the string as the message and wraps innerException.
        /// </summary>
        public EntityDisposedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    [Serializable]
    public class EntityUpdateException : EntityExceptionEx
    {
        public EntityUpdateException()
        {
        }

        public EntityUpdateException(string message) : base(message)
        {
        }

        public EntityUpdateException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    [Serializable]
    public class EntityDeleteException : EntityExceptionEx
    {
        public EntityDeleteException()
        {
        }

        public EntityDeleteException(string message) : base(message)
        {
        }

        public EntityDeleteException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    [Serializable]
    public class EntityNotFoundException : EntityExceptionEx
    {
        public EntityNotFoundException()
        {
        }

        public EntityNotFoundException(string message) : base(message)
        {
        }

        public EntityNotFoundException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Sets the entity type key and empty description and identifier entries; the message is
        /// used as given, without the extra text that EntityGuard appends.
        /// </summary>
        public EntityNotFoundException(Type type, string message)
            : base(type, message)
        {
        }
    }
}

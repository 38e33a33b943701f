using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Monitor.ComponentModel.SystemExtensions;

namespace Monitor.ComponentModel;

public static class Guard
{
    /// <summary>
    /// Throws InvalidOperationException with the caller's message when the value is null.
    /// </summary>
    public static void ValidOperationRequiresNonNullProperty<TStrategy>(TStrategy genericStrategy, string message) where TStrategy : class
    {
        if (genericStrategy == null)
        {
            throw new InvalidOperationException(message);
        }
    }

    /// <summary>
    /// Throws when the item is already present. Contains may enumerate the whole sequence, and list
    /// is printed via ToString.
    /// </summary>
    public static void ListAlreadyContainsItem<TItem>(TItem item, IEnumerable<TItem> list)
    {
        if (list.Contains(item))
        {
            throw new InvalidOperationException($"List {list} already contains item {item}");
        }
    }

    /// <summary>
    /// Passes when source equals TTarget, derives from it or implements it.
    /// </summary>
    public static void IsOfType<TTarget>(Type source)
    {
        ArgumentNotNull(() => source);
        if (!typeof(TTarget).IsAssignableFrom(source))
        {
            throw new InvalidOperationException($"Type '{source.FullName}' must be of type '{typeof(TTarget).FullName}'.");
        }
    }

    /// <summary>
    /// <para>Validates that <paramref name="fieldName"/> is initialized, and throws an <see cref="InvalidOperationException"/> if not.</para>
    /// <para>Tip: the code will help you name the exception and parameter correctly if you pass it an expression with the parameter name, such as:</para>
    /// <para><c>FieldNotInitialized(() => fieldname);</c></para>
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="fieldName"></param>
    /// <exception cref="ArgumentNullException">if <em>fieldName</em> is null.</exception>
    /// <exception cref="InvalidOperationException">if <paramref name="fieldName"/> is null.</exception>
    public static void FieldNotInitialized<T>(Func<T> fieldName)
    {
        GuardMemberNotInitialized(fieldName, string.Empty, MemberTypes.Field);
    }

    /// <summary>
    /// <para>Validates that <paramref name="fieldName"/> is initialized, and throws an <see cref="InvalidOperationException"/> if not.</para>
    /// <para>Tip: the code will help you name the exception and parameter correctly if you pass it an expression with the parameter name, such as:</para>
    /// <para><c>FieldNotInitialized(() => fieldname, "error message");</c></para>
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="fieldName"></param>
    /// <param name="message"></param>
    /// <exception cref="ArgumentNullException">if <em>fieldName</em> is null.</exception>
    /// <exception cref="InvalidOperationException">if <paramref name="fieldName"/> is null.</exception>
    public static void FieldNotInitialized<T>(Func<T> fieldName, string message)
    {
        GuardMemberNotInitialized(fieldName, message, MemberTypes.Field);
    }

    /// <summary>
    /// <para>Validates that <paramref name="propertyName"/> is initialized, and throws an <see cref="InvalidOperationException"/> if not.</para>
    /// <para>Tip: the code will help you name the exception and parameter correctly if you pass it an expression with the parameter name, such as:</para>
    /// <para><c>PropertyNotInitialized(() => propertyName);</c></para>
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="propertyName"></param>
    /// <exception cref="ArgumentNullException">if <em>propertyName</em> is null.</exception>
    /// <exception cref="InvalidOperationException">if <paramref name="propertyName"/> is null.</exception>
    public static void PropertyNotInitialized<T>(Func<T> propertyName)
    {
        PropertyNotInitialized(propertyName, string.Empty);
    }

    /// <summary>
    /// <para>Validates that <paramref name="propertyName"/> is initialized, and throws an <see cref="InvalidOperationException"/> if not.</para>
    /// <para>Tip: the code will help you name the exception and parameter correctly if you pass it an expression with the parameter name, such as:</para>
    /// <para><c>PropertyNotInitialized(() => propertyName, "error message");</c></para>
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="propertyName"></param>
    /// <param name="message"></param>
    /// <exception cref="ArgumentNullException">if <em>propertyName</em> is null.</exception>
    /// <exception cref="InvalidOperationException">if <paramref name="propertyName"/> is null.</exception>
    public static void PropertyNotInitialized<T>(Func<T> propertyName, string message)
    {
        GuardMemberNotInitialized(propertyName, message, MemberTypes.Property);
    }

    /// <summary>
    /// The member name is resolved from IL only on failure, so passing calls skip reflection. An
    /// empty message leaves a trailing ". ".
    /// </summary>
    private static void GuardMemberNotInitialized<T>(Func<T> propertyName, string message, MemberTypes memberType)
    {
        if (propertyName.Invoke() == null)
        {
            var parameterName = FindArgumentNameInLambda(propertyName, memberType);
            throw new InvalidOperationException($"{SystemPhrase.PropertyIsRequiredToBeInitializedForOperationToComplete(parameterName)}. {message}");
        }
    }

    /// <summary>
    /// <para>Validates that <paramref name="propertyName"/> is initialized, and throws an <see cref="InvalidOperationException"/> if not.</para>
    /// <para>Tip: the code will help you name the exception and parameter correctly if you pass it an expression with the parameter name, such as:</para>
    /// <para><c>PropertyNotInitialized(() => propertyName);</c></para>
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="propertyName"></param>
    /// <exception cref="ArgumentNullException">if <em>propertyName</em> is null.</exception>
    /// <exception cref="InvalidOperationException">if <paramref name="propertyName"/> is null or empty.</exception>
    public static void PropertyIsNotNullOrEmpty(Func<string> propertyName)
    {
        // The name is resolved as a property, so the lambda should read a property getter.
        if (string.IsNullOrEmpty(propertyName.Invoke()))
        {
            throw new InvalidOperationException("Property is Required not to be Null or Empty. " + FindArgumentNameInLambda(propertyName, MemberTypes.Property));
        }
    }

    /// <summary>
    /// <para>Validates that <paramref name="argument"/> is initialized, and throws an <see cref="ArgumentNullException"/> if not.</para>
    /// </summary>
    /// <param name="argument">the </param>
    /// <param name="argumentName"></param>
    /// <exception cref="ArgumentNullException">if argument is null.</exception>
    [Obsolete("100119, Jdoe\tFörsvinner i 7.3. Ersätts med överlagring som accepterar Func[T].")]
    public static void ArgumentNotNull([NotNull] object? argument, string argumentName)
    {
        if (argument == null)
        {
            throw new ArgumentNullException(argumentName, SystemPhrase.ArgumentIsRequiredNotToBeNull);
        }
    }

    public static void ArgumentNotNull<T>([NotNull] Func<T?> argumentName)
        where T : class
    {
        // With an empty message the exception text has no ": " suffix.
        ArgumentNotNull(argumentName, string.Empty);
    }

    public static void ArgumentNotNull<T>([NotNull] Func<T?> argumentName, string message, params object[] args)
        where T : class
    {
        if (argumentName.Invoke() == null)
        {
            // message is a composite format string with args, so stray braces make string.Format
            // throw FormatException.
            var additionalInfo = string.IsNullOrEmpty(message) ? string.Empty : string.Format(message, args);
            additionalInfo = string.IsNullOrEmpty(additionalInfo) ? additionalInfo : $": {additionalInfo}";
            
            // Resolved as a field: a lambda over a local or parameter reads the compiler's closure
            // field, whose name is the variable name.
            throw new ArgumentNullException(FindArgumentNameInLambda(argumentName, MemberTypes.Field), $"{SystemPhrase.ArgumentIsRequiredNotToBeNull}{additionalInfo}");
        }
    }

    /// <summary>
    /// <para>Validates that <paramref name="value1"/> equals <paramref name="value2"/>, and throws an <see cref="ValueMismatchException"/> if not.</para>
    /// </summary>
    /// <exception cref="ValueMismatchException">if the values do not match.</exception>
    public static void ValuesAreEqual<T>(Func<T> value1, Func<T> value2)
        where T : struct
    {
        // Both lambdas are always invoked. The failure message names the members but not their
        // values.
        var value1Value = value1.Invoke();
        var value2Value = value2.Invoke();
        
        if (value1Value.Equals(value2Value))
        {
            return;
        }
        
        var value1Name = FindArgumentNameInLambda(value1, MemberTypes.Field);
        var value2Name = FindArgumentNameInLambda(value2, MemberTypes.Field);

        throw new ValueMismatchException($"{SystemPhrase.ValuesAreRequiredToBeEqual}: {value1Name} != {value2Name}");
    }

    public static void ArgumentNotNullOrEmpty([NotNull] Func<string?> argumentName, string? message = null)
    {
        if (string.IsNullOrEmpty(argumentName.Invoke()))
        {
            // Empty strings also raise ArgumentNullException. A null message leaves the text
            // ending in ": ".
            throw new ArgumentNullException(FindArgumentNameInLambda(argumentName, MemberTypes.Field), $"{SystemPhrase.ArgumentIsRequiredNotToBeNullOrEmpty}: " + message);
        }
    }

    public static void ArgumentOutOfRange<T>(Func<T> argumentName,
                                             T minAllowedRangeLimit,
                                             T maxAllowedRangeLimit)
        where T : IComparable<T>
    {
        // Order matters: null value, then inverted limits, then min, then max. Equal min and max
        // are allowed.
        var val = (IComparable<T>)argumentName.Invoke();

        if (val == null)
        {
            throw new InvalidOperationException("This operation requires 'argumentName' not to be null.");
        }

        if (maxAllowedRangeLimit.IsLesserThan(minAllowedRangeLimit))
        {
            throw new InvalidOperationException("min limit is required to be lesser than or equal to max limit.");
        }

        if (val.IsLesserThan(minAllowedRangeLimit))
        {
            throw new ArgumentOutOfRangeException(FindArgumentNameInLambda(argumentName, MemberTypes.Field), $"Value({val}) < Limit({minAllowedRangeLimit})");
        }

        if (val.IsGreaterThan(maxAllowedRangeLimit))
        {
            throw new ArgumentOutOfRangeException(FindArgumentNameInLambda(argumentName, MemberTypes.Field), $"Limit({maxAllowedRangeLimit}) < Value({val})");
        }
    }

    public static void ValidArgument<T>(Func<T> argumentName,
                                        Func<bool> validationPredicate,
                                        string errorMessage)
    {
        // argumentName is never invoked; it only supplies the reported parameter name.
        if (validationPredicate.Invoke())
        {
            return;
        }

        throw new ArgumentException(errorMessage, FindArgumentNameInLambda(argumentName, MemberTypes.Field));
    }

    /// <summary>
    /// If the failure action does not throw, execution simply continues.
    /// </summary>
    public static void Validate(Func<bool> validationFunc, Action validationFailureAction)
    {
        if (!validationFunc.Invoke())
        {
            validationFailureAction.Invoke();
        }
    }

    public static void ValidateFalse(Func<bool> validationFunc, Action validationFailureAction)
    {
        if (validationFunc.Invoke())
        {
            validationFailureAction.Invoke();
        }
    }

    public static void StringMaxLength(string? value, int maxLength)
    {
        StringMaxLength(value, maxLength, $"String is too long! [{value}].Length == {value?.Length}. Expected Length <= {maxLength}.");
    }

    public static void StringMaxLength(string? value, int maxLength, string message)
    {
        // Null always passes. With maxLength 5, "abcde" passes and "abcdef" throws.
        if (value is null)
        {
            return;
        }

        if (maxLength < value.Length)
        {
            throw new ArgumentException(message);
        }
    }

    public static void IsPositive<T>(T value)
        where T : IComparable<T>
    {
        // Zero fails, because the comparison is against default(T). The parameter name reported is
        // always "value".
        if (value.CompareTo(default(T)) <= 0)
        {
            throw new ArgumentException("value must be > 0", nameof(value));
        }
    }

    public static void ArgumentInCollection<T>(IEnumerable<T> collection, T instance, Action validationFailureAction)
    {
        Validate(() => collection.Contains(instance), validationFailureAction);
    }

    public static void ArgumentNotInCollection<T>(IEnumerable<T> collection, T instance, Action validationFailureAction)
    {
        Validate(() => !collection.Contains(instance), validationFailureAction);
    }

    /// <summary>
    /// Despite the name, this only checks for null and throws IndexOutOfRangeException with the
    /// given message.
    /// </summary>
    public static void IndexOutOfRange<TStrategy>(TStrategy genericStrategy, string message)
        where TStrategy : class
    {
        if (genericStrategy == null)
        {
            throw new IndexOutOfRangeException(message);
        }
    }

    /// <summary>
    /// <para>Guards that the argument passed is zero or greater.</para>
    /// <example>
    /// <code>
    /// IsNonNegative(() => negativeNumber);
    /// </code>
    /// </example>
    /// </summary>
    /// <param name="argumentName"></param>
    /// <typeparam name="T"></typeparam>
    public static void IsNonNegative<T>(Func<T> argumentName)
        where T : IComparable<T>
    {
        // Zero passes. The name is resolved as a method, so the lambda should read a property or
        // call a method; reading a plain local reports "Unknown expression".
        var val = argumentName.Invoke();

        if (val.CompareTo(default(T)) < 0)
        {
            throw new ArgumentException(SystemPhrase.ArgumentIsRequiredToBeZeroOrGreater, FindArgumentNameInLambda(argumentName, MemberTypes.Method));
        }
    }

    public static void IsEnumerable(Type type)
    {
        if (!type.IsEnumerable())
        {
            throw new InvalidOperationException($"This operation is not defined on properties of type {type}.");
        }
    }

    /// <summary>
    /// Resolves the name of the member that the lambda reads, from the metadata token in its IL.
    /// </summary>
    private static string FindArgumentNameInLambda<T>(Func<T> func, MemberTypes memberType)
    {
        // Reads the 4-byte metadata token at IL offset 2, after a one-byte ldarg.0 and a one-byte
        // ldfld or call opcode.
        var body = func.Method.GetMethodBody();
        var il = body.GetILAsByteArray();
        var argName = string.Empty;
        try
        {
            int dataRef = BitConverter.ToInt32(il, 2);
            switch (memberType)
            {
                case MemberTypes.Field:
                    argName = func.Method.Module.ResolveField(dataRef).Name;
                    break;
                case MemberTypes.Method:
                case MemberTypes.Property:
                    var methodBase = func.Method.Module.ResolveMethod(dataRef);
                    if (methodBase.IsSpecialName && methodBase.Name.StartsWith("get_"))
                    {
                        // Strips the getter prefix, e.g. "get_Name" becomes "Name".
                        argName = methodBase.Name[4..];
                    }
                    else
                    {
                        argName = methodBase.Name;
                    }
                    break;
                // Other member kinds leave the name empty.
                case MemberTypes.Constructor:
                    break;
                case MemberTypes.Event:
                    break;
                case MemberTypes.TypeInfo:
                    break;
                case MemberTypes.Custom:
                    break;
                case MemberTypes.NestedType:
                    break;
                case MemberTypes.All:
                    break;
            }
        }
        catch (Exception)
        {
            // Any failure to read or resolve the token yields this text, so naming never stops a
            // guard from throwing its real exception.
            argName = "Unknown expression";
        }

        return argName;
    }
}

/*
 * Builds a writer delegate for one object type. Types that implement ISelfSerializable get a
 * delegate that hands the value to its own Write. All other types get an expression tree that is
 * compiled once: it casts the incoming object to its real type, then writes each serializable
 * member in array order. WriterFromTypeCode chooses the code for each value by its type code and
 * recurses through WriteArray for array elements. Lists, queues, stacks, hash sets and
 * dictionaries are copied into arrays first, so they take the same path as arrays. Every array is
 * written as a length prefix (-1 for null) followed by its elements.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security;
using static System.Linq.Expressions.Expression;

namespace Monitor.Serialization.Tolerant.Generarator
{

    [SecuritySafeCritical]
    internal static class ExpressionWriteMethodGenerator
    {
        public static WriterMethod GenerateWriter(ObjectContract contract)
        {
            // Self-serializable types skip expression compilation entirely, and SelfSerialize
            // casts the value, so every object passed to that delegate must implement
            // ISelfSerializable.
            if (typeof(ISelfSerializable).IsAssignableFrom(contract.FormalType))
            {
                return SelfSerialize;
            }
            return GetWriterMethod(contract.SerializableMembers, contract.FormalType);
        }

        /// <summary>
        /// The arguments reach Write in the reverse order: the primitive writer first, then the
        /// object writer.
        /// </summary>
        private static void SelfSerialize(ObjectWriter objectWriter, PrimitiveWriter primitiveWriter, object value)
        {
            ((ISelfSerializable)value).Write(primitiveWriter, objectWriter);
        }
        
        /// <summary>
        /// The statements are appended in the order of members, so that order fixes the order of
        /// values in the output, and reordering the members changes the written format.
        /// </summary>
        private static WriterMethod GetWriterMethod(MemberInfo[] members, Type type)
        {
            var objectWriter = Parameter(typeof(ObjectWriter));
            var primitiveWriter = Parameter(typeof(PrimitiveWriter));
            var objectParameter = Parameter(typeof(object));
            var obj = Variable(type);

            var block = new BlockBuilder();
            block.AddVariable(obj);
            // The object is converted once into a local of its real type so each member access
            // reads from it without repeating the cast; for a value type this unboxes into the
            // local.
            block.Add(Assign(obj, Convert(objectParameter, type)));

            foreach (var memberInfo in members)
            {
                var fieldOrPropertyType = memberInfo.GetFieldOrPropertyType();
                var code = fieldOrPropertyType.GetTypeCode();
                // The nullable flag is a bit inside the type code; it is tested here and stripped
                // in WriterFromTypeCode, so a nullable and a plain type share one case.
                var nullable = (code & TypeCode.NullableBit) > 0;

                // MakeMemberAccess covers fields and properties alike; for a property the getter
                // runs each time the built code reads this expression.
                var memberAccessor = MakeMemberAccess(obj, memberInfo);
                WriterFromTypeCode(code, objectWriter, primitiveWriter, nullable, memberAccessor, block, fieldOrPropertyType);
            }

            var lambda = Lambda<WriterMethod>(block.ToExpression(),objectWriter, primitiveWriter, objectParameter);
            return lambda.Compile();
        }

        /// <summary>
        /// Appends to the block, rather than returns, the statements that write one value, so the
        /// same logic serves top-level members and array elements.
        /// </summary>
        private static void WriterFromTypeCode(TypeCode code, ParameterExpression objectWriter,
            ParameterExpression primitiveWriter, bool nullable, Expression memberAccessor, BlockBuilder block,
            Type fieldOrPropertyType)
        {
            var cleaned = code.StripNullable();
            switch (cleaned)
            {
                case TypeCode.ValueType:
                case TypeCode.Object:
                    // Objects and structs are boxed and handed to ObjectWriter.WriteObject, which
                    // writes the rest.
                    block.Add(Call(objectWriter, "WriteObject", null,
                        Convert(memberAccessor, typeof(object))));
                    break;

                case TypeCode.Array:
                    // The rank is checked while the writer is being built, so a multi-dimensional
                    // array member makes GenerateWriter throw before anything is written.
                    if (fieldOrPropertyType.GetArrayRank() > 1)
                    {
                        throw new SerializationException("Multi-dimensional arrays unsupported");
                    }
                    WriteArray(memberAccessor, fieldOrPropertyType.GetElementType(), block, objectWriter, primitiveWriter);
                    break;

                //primitives
                case TypeCode.Int8:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                
                case TypeCode.UInt8:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:

                case TypeCode.Bool:
                case TypeCode.Char:

                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:

                case TypeCode.Guid:
                case TypeCode.TimeSpan:
                case TypeCode.DateTime:
                case TypeCode.DateTimeOffset:

                case TypeCode.String:
                    if (nullable)
                    {
                        // A nullable writes a bool first and the inner value only when it is true;
                        // for example, an int? of 4 writes true then 4, and a null writes false
                        // alone.
                        var hasValueAccess = Property(memberAccessor, "HasValue");
                        block.Add(Call(primitiveWriter, "Write", null, hasValueAccess));

                        var innerValueAccess = Property(memberAccessor, "Value");
                        block.Add(IfThen(hasValueAccess, Call(primitiveWriter, "Write", null, innerValueAccess)));
                        break;
                    }
                    // Calling by name lets Expression.Call choose the Write overload from the
                    // argument's static type when the tree is built, so each listed type needs a
                    // matching PrimitiveWriter overload or building fails.
                    block.Add(Call(primitiveWriter, "Write", null, memberAccessor));
                    break;

                case TypeCode.Enum:
                    if (nullable)
                    {
                        var hasValueAccess = Property(memberAccessor, "HasValue");
                        block.Add(Call(primitiveWriter, "Write", null, hasValueAccess));

                        var innerValueAccess = Property(memberAccessor, "Value");
                        block.Add(IfThen(hasValueAccess,
                            Call(primitiveWriter, "Write", null, Convert(innerValueAccess, typeof(long)))));
                        break;
                    }
                    block.Add(Call(primitiveWriter, "Write", null, Convert(memberAccessor, typeof(long))));
                    break;

                case TypeCode.Type:
                    // The lambda is only inspected for its target; TypeWriter is then called
                    // statically with the primitive writer and the Type value.
                    Expression<Action> method = () =>
                        SerializationHelpMethods.TypeWriter(null, null);
                    block.Add(Call(method.Method(), primitiveWriter, memberAccessor));
                    break;

                case TypeCode.HashSet:
                case TypeCode.List:
                case TypeCode.Queue:
                case TypeCode.Stack:
                    // These collections are written in the array format only, as a length and then
                    // their elements.
                    WriteCollectionAsArray(fieldOrPropertyType, memberAccessor, objectWriter, primitiveWriter, block);
                    break;

                case TypeCode.Dictionary:
                    WriteDictionary(fieldOrPropertyType, memberAccessor, objectWriter, primitiveWriter, block);
                    break;

                default:
                    // Any other type code fails while the writer is being built, not when a value
                    // is written.
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        private static void WriteCollectionAsArray(Type fieldOrPropertyType, Expression memberAccessor,
            ParameterExpression objectWriter, ParameterExpression primitiveWriter, BlockBuilder block)
        {
            // Only the first generic argument is taken as the element type.
            var underlyingType = fieldOrPropertyType.GetGenericArguments()[0];

            var asArrayVariable = Variable(underlyingType.MakeArrayType());
            // The array result is stored in a block variable, so the member is read and converted
            // once and WriteArray then works from the variable.
            var asArrayCall = Call(typeof(SerializationHelpMethods).GetMethod("EnumerableToArray").MakeGenericMethod(underlyingType), memberAccessor);
            var assignExpr = Assign(asArrayVariable, asArrayCall);

            block.AddVariable(asArrayVariable);
            block.Add(assignExpr);

            // Enumerating a Stack yields the top item first, so reversing makes the array run from
            // bottom to top; the null check skips Reverse when the array is null, which WriteArray
            // then writes as -1.
            if (fieldOrPropertyType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.Stack<>))
            {
                //stack needs to be reversed to get correct order

                block.Add(IfThen(
                    NotEqual(asArrayVariable, Constant(null)),
                    Call(typeof(Array).GetMethod("Reverse", new [] {typeof(Array)}), asArrayVariable)));
            }

            WriteArray(asArrayVariable, underlyingType, block, objectWriter, primitiveWriter);
        }

        private static void WriteDictionary(Type fieldOrPropertyType, Expression memberAccessor,
            ParameterExpression objectWriter, ParameterExpression primitiveWriter, BlockBuilder block)
        {
            // The two generic arguments become the key and value types of Kvp, so a dictionary is
            // written as an array of Kvp elements through the usual element logic.
            var interfaceArguments = fieldOrPropertyType.GetGenericArguments();
            var keyType = interfaceArguments[0];
            var valueType = interfaceArguments[1];

            var method = typeof(SerializationHelpMethods).GetMethod("ArrayFromDictionary")
                .MakeGenericMethod(keyType, valueType);

            var kvpType = typeof(Kvp<,>).MakeGenericType(keyType, valueType);

            var asArrayVariable = Variable(kvpType.MakeArrayType());
            var asArrayCall = Call(method, memberAccessor);
            var assignExpr = Assign(asArrayVariable, asArrayCall);

            block.AddVariable(asArrayVariable);
            block.Add(assignExpr);
            WriteArray(asArrayVariable, kvpType, block, objectWriter, primitiveWriter);
        }

        private static void WriteArray(Expression memberAccessor, Type elementType, BlockBuilder block, ParameterExpression objectWriter,
            ParameterExpression primitiveWriter)
        {
            var elementTypeCode = elementType.GetTypeCode();
            // Byte elements are written as one block of bytes instead of one Write per element.
            if (elementTypeCode == TypeCode.UInt8)
            {
                WriteByteArray(memberAccessor, block, primitiveWriter);
                return;
            }
            var nullableElement = elementTypeCode.IsNullable();
            // The accessor is copied into a local so the member is read once. A null array gives
            // -1, so the loop test 0 < -1 fails and no elements are written. For example, int[]
            // {5, 7} writes 2, 5, 7, and an empty array writes 0 only.
            var arrayVariable = Variable(memberAccessor.Type);
            var arrayAssign = Assign(arrayVariable, memberAccessor);
            var arrayLengthProp = Property(arrayVariable, "Length");
            var lengthWithNullCheck = Condition(Equal(arrayVariable, Constant(null)),
                Constant(-1),
                arrayLengthProp);
            var arrayLengthVariable = Variable(typeof(int));
            var assignArrayLength = Assign(arrayLengthVariable, lengthWithNullCheck);
            var writeMethodCall = Call(primitiveWriter, "Write", null, arrayLengthVariable);

            block.AddVariable(arrayVariable);
            block.AddVariable(arrayLengthVariable);

            block.Add(arrayAssign);
            block.Add(assignArrayLength);
            block.Add(writeMethodCall);


            // Element statements go into a separate block that becomes the loop body; because they
            // come from WriterFromTypeCode, arrays of arrays or of collections recurse.
            BlockBuilder arrayBlock = new BlockBuilder();

            var indexVariable = Variable(typeof(int));
            //in theory this could be stored before going into the array, but in practice byte arrays are handled 
            //elsewhere, so the only remaining uses are null and array length 0.
            var elementVariable = ArrayIndex(arrayVariable, indexVariable);

            WriterFromTypeCode(elementTypeCode, objectWriter, primitiveWriter, nullableElement, elementVariable, arrayBlock, elementType);

            //cheating slightly because the block builder isn't verifying that this is a valid expression, but we know it is
            var loopExpression = ExpressionHelper.For(indexVariable, Constant(0), LessThan(indexVariable, arrayLengthVariable), AddAssign(indexVariable, Constant(1)), arrayBlock.ToExpression());

            block.Add(loopExpression);
        }


        /// <summary>
        /// Writes the length prefix, then the raw bytes. For example, null writes -1 and no bytes,
        /// new byte[3] writes 3 and then the three bytes, and an empty array writes 0 and then
        /// calls Write with the empty array, since 0 &gt; -1.
        /// </summary>
        private static void WriteByteArray(Expression array, BlockBuilder block, ParameterExpression primitiveWriter)
        {
            //evaluate member accessor once only
            var arrayVariable = Variable(typeof(byte[]));
            var arrayAssign = Assign(arrayVariable, array);

            //tiny logic with array length + possible null
            var arrayLengthProp = Property(arrayVariable, "Length");
            var lengthWithNullCheck = Condition(Equal(arrayVariable, Constant(null)),
                Constant(-1),
                arrayLengthProp);

            var arrayLengthVariable = Variable(typeof(int));
            var assignArrayLength = Assign(arrayLengthVariable, lengthWithNullCheck);


            var writeMethodCall = Call(primitiveWriter, "Write", null, arrayLengthVariable);


            MethodInfo writeMethod;
            // The expression is not compiled; it only selects the Write(byte[]) overload, and its
            // body never runs.
            Expression<Action<PrimitiveWriter>> method = x => x.Write(new byte[0]);
            writeMethod = method.Method();

            //only write array if not null
            var writeArrayCall = IfThen(
                GreaterThan(arrayLengthVariable, Constant(-1)),
                Call(primitiveWriter, writeMethod, arrayVariable));

            block.AddVariable(arrayVariable);
            block.AddVariable(arrayLengthVariable);

            block.Add(arrayAssign);
            block.Add(assignArrayLength);
            block.Add(writeMethodCall);
            block.Add(writeArrayCall);
        }
    }
}

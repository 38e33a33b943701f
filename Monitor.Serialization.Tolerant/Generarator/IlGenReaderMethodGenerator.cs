/*
 * Builds, for each object contract, a delegate that fills an already created instance from a
 * serialized stream. If the type implements ISelfSerializable, the delegate hands off to the
 * type's own Read; otherwise it emits IL into a DynamicMethod. The emitted method loads the
 * holder's Instance into a typed local and reads each member in the order the helper returns them.
 * Each value is stored into its field or setter, or read and discarded when the member has no
 * MemberInfo, so the stream stays aligned. Every per-code reader leaves exactly one value on the
 * evaluation stack, and arrays consume element type codes from the member's queue, one per array
 * level reached. Struct instances are boxed back into the holder at the end, because the typed
 * local is a copy.
 */
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using Monitor.Serialization.Tolerant.Member;

namespace Monitor.Serialization.Tolerant.Generarator;

internal static class IlGenReaderMethodGenerator
{
    /// <summary>
    /// Types implementing ISelfSerializable skip IL generation entirely and ignore the descriptor.
    /// Every other type gets a method built from the member list derived from the contract and the
    /// descriptor, which may be null.
    /// </summary>
    public static ReaderMethod GenerateReader(ObjectContract contract, ITypeDescriptor? specificDescriptor)
    {
        if (typeof(ISelfSerializable).IsAssignableFrom(contract.FormalType))
        {
            return SelfSerialize;
        }
        return GetReaderMethod(contract, specificDescriptor);
    }

    private static ReaderMethod GetReaderMethod(ObjectContract contract, ITypeDescriptor? storedDescriptor)
    {
        // The member list fixes the order in which the emitted code reads values, so it must match
        // the order used when writing. Entries with a null Member become reads whose value is
        // discarded.
        var members = ReaderGeneratorHelper.GetMemberSerializationInfos(contract, storedDescriptor);
        // The parameter order here defines the argument indices used by PushObjectReader (0),
        // PushPrimitiveReader (1) and PushInstanceHolder (2). Passing true as the last argument
        // lets the IL reach non-public fields and setters, which member assignment relies on.
        var dynamicMethod = new DynamicMethod(
            "Read" + contract.FormalType.Name,
            /*return*/    typeof(void),
            /*parameters*/ [typeof(ObjectReader), typeof(PrimitiveReader), typeof(DeserializedHolder)],
            /*owner type*/ typeof(ObjectReader),
            /*okToSkip*/   true);
        var generator = dynamicMethod.GetILGenerator();
        EmitMethod(contract, generator, members);
        return (ReaderMethod)dynamicMethod.CreateDelegate(typeof(ReaderMethod));
    }

    private static void EmitMethod(ObjectContract contract, ILGenerator generator, MemberSerializationInfo[] serializableMembers)
    {
        // For a struct this local holds an unboxed copy of Instance, so member stores land in the
        // copy and are written back at the end. For a class it holds the same reference as the
        // holder.
        var localVar_InstanceHolder = generator.DeclareLocal(contract.FormalType);

        AssignHolderSubMemberToTypedLocal(localVar_InstanceHolder, generator, contract.FormalType);

        foreach (var member in serializableMembers)
        {
            TypeCode typeCode = member.Descriptor.Code;
            MemberInfo? memberInfo = member.Member;
            // Each member gets its own queue, so codes dequeued by one member's arrays cannot
            // shift another member's. A missing list gives an empty queue, and a Dequeue on it
            // throws InvalidOperationException while generating.
            Queue<TypeCode> collectionElementTypeCodes = new Queue<TypeCode>(member.Descriptor.ElementTypeCodes ?? []);

            AssignToMemberOfTypedLocal(typeCode, memberInfo, contract.FormalType, generator, collectionElementTypeCodes,
                localVar_InstanceHolder, member.CustomConverter);
        }

        // The callback runs only after every member has been assigned, and for structs before the
        // write-back, so OnDeserialization sees the complete object and its changes are kept. The
        // sender argument is always null.
        if (typeof(IDeserializationCallback).IsAssignableFrom(contract.FormalType))
        {
            if (contract.FormalType.IsValueType)
            {
                // A struct is called through the local's address, so the callback's changes stay
                // in the copy that is written back to the holder below.
                generator.Emit(OpCodes.Ldloca, localVar_InstanceHolder);
                generator.Emit(OpCodes.Ldnull);
                generator.Emit(OpCodes.Constrained, contract.FormalType);
                generator.Emit(OpCodes.Callvirt, typeof(IDeserializationCallback).GetMethod("OnDeserialization", [typeof(object)])!);
            }
            else
            {
                generator.Emit(OpCodes.Ldloc, localVar_InstanceHolder);
                generator.CastOrUnbox(typeof(IDeserializationCallback));
                generator.Emit(OpCodes.Ldnull);

                // The lambda is only passed to ReflectionHelper.Method to obtain the method to
                // call. The null argument actually emitted is the Ldnull above.
                var callback = Expression.Parameter(typeof(IDeserializationCallback), "x");

                IlEmitHelper.CallMethod(
                    ReflectionHelper.Method<IDeserializationCallback>(Expression.Lambda<Action<IDeserializationCallback>>(
                        Expression.Call(callback,
                            typeof(IDeserializationCallback).GetMethod("OnDeserialization", [typeof(object)])!,
                            Expression.Constant(null, typeof(object))), callback)), generator);
            }
        }

        // Without this write-back, values read into a struct's local would be lost, because
        // Instance still holds the original boxed value. Reference types were changed in place and
        // need nothing.
        if (contract.FormalType.IsValueType)
        {
            AssignValueTypeLocalToHolderInstance(generator, localVar_InstanceHolder, contract.FormalType);
        }
        

        generator.Emit(OpCodes.Ret);
    }
    /// <summary>
    /// Loads holder.Instance and converts it to the formal type, unboxing for structs, so every
    /// member store can target one typed local.
    /// </summary>
    private static void AssignHolderSubMemberToTypedLocal(LocalBuilder typedInstanceLocalVar, ILGenerator generator, Type formalType)
    {
        PushInstanceHolder(generator);
        var instanceField = typeof(DeserializedHolder).GetField("Instance");
        generator.Emit(OpCodes.Ldfld, instanceField!);
        generator.CastOrUnbox(formalType);
        generator.Emit(OpCodes.Stloc, typedInstanceLocalVar);
    }

    /// <summary>
    /// The argument indices follow the parameter array in GetReaderMethod: ObjectReader at 0,
    /// PrimitiveReader at 1, DeserializedHolder at 2. Reordering that array changes what all three
    /// helpers push.
    /// </summary>
    private static void PushPrimitiveReader(ILGenerator generator)
    {

        generator.Emit(OpCodes.Ldarg_1);
    }

    private static void PushInstanceHolder(ILGenerator generator)
    {

        generator.Emit(OpCodes.Ldarg_2);
    }

    private static void PushObjectReader(ILGenerator generator)
    {

        generator.Emit(OpCodes.Ldarg_0);
    }
    /// <summary>
    /// Emits the read for one member and stores it. The target is pushed before the value, so Stfld
    /// or the setter call pops them in the order it expects. A null member still has a value in the
    /// stream, so it is read with no target type and popped.
    /// </summary>
    private static void AssignToMemberOfTypedLocal(TypeCode typeCode, MemberInfo? member, Type parentType, ILGenerator ilGenerator, Queue<TypeCode> collectionElementTypeCodes, LocalBuilder local, IPrimitiveReaderValueConverter? customConverter)
    {
        if (member == null)
        {
            // The context is built without a member type, which sends object, array and collection
            // reads down their discarding paths. Whatever single value is left is dropped by the
            // Pop.
            IlGeneratorContext skipCtx = new(ilGenerator, null, collectionElementTypeCodes);
            CreateFieldReaderFromTypeCode(typeCode, skipCtx, null);
            ilGenerator.Emit(OpCodes.Pop);
            return;
        }

        bool isValueType = parentType.IsValueType;
        if (member.MemberType == MemberTypes.Field)
        {

                        var fieldInfo = (FieldInfo)member;
                        IlGeneratorContext fieldCtx = new(ilGenerator, fieldInfo.FieldType, collectionElementTypeCodes);
                        // For a struct parent the local's address is pushed, so the store changes
                        // the local itself rather than a temporary copy.
                        if (isValueType)
                        {
                            fieldCtx.IlGen.Emit(OpCodes.Ldloca, local);
                        }
                        else
                        {
                            fieldCtx.IlGen.Emit(OpCodes.Ldloc, local);
                        }
                        // A custom converter's AlternativeReader, when present, replaces the
                        // built-in PrimitiveReader method for the primitive codes only. Object,
                        // array, enum and collection codes ignore it.
                        CreateFieldReaderFromTypeCode(typeCode, fieldCtx, customConverter?.AlternativeReader);
                        fieldCtx.IlGen.Emit(OpCodes.Stfld, fieldInfo);
                    }
        else
        {
            var propertyInfo = (PropertyInfo)member;
            // Passing nonPublic true also finds private set accessors, so properties with a
            // private setter are assigned.
            var setMethod = propertyInfo.GetSetMethod(nonPublic: true);
            IlGeneratorContext propertyCtx = new(ilGenerator, propertyInfo.PropertyType, collectionElementTypeCodes);
            if (isValueType)
            {
                propertyCtx.IlGen.Emit(OpCodes.Ldloca, local);
            }
            else
            {
                propertyCtx.IlGen.Emit(OpCodes.Ldloc, local);
            }
            CreateFieldReaderFromTypeCode(typeCode, propertyCtx, customConverter?.AlternativeReader);
            IlEmitHelper.CallMethod(setMethod!, propertyCtx.IlGen);
        }
    }
    /// <summary>
    /// Copies the typed local back into holder.Instance as a new box. Ldloca plus Ldobj loads the
    /// struct's value from its address before it is boxed.
    /// </summary>
    private static void AssignValueTypeLocalToHolderInstance(ILGenerator ilGenerator, LocalBuilder local,
        Type formalType, MethodInfo? readerOverride = null)
    {
        PushInstanceHolder(ilGenerator);
        var instanceField = typeof(DeserializedHolder).GetField("Instance");
        ilGenerator.Emit(OpCodes.Ldloca, local);
        ilGenerator.Emit(OpCodes.Ldobj, formalType);
        ilGenerator.Emit(OpCodes.Box, formalType);
        ilGenerator.Emit(OpCodes.Stfld, instanceField!);
    }

    /// <summary>
    /// Emits code that leaves exactly one value on the stack for the given code. Nullability
    /// travels as a flag on the code and is stripped first, so a nullable Int32 code selects the
    /// Int32 case with isNullable true.
    /// </summary>
    private static void CreateFieldReaderFromTypeCode(TypeCode typeCode, IlGeneratorContext ctx,  MethodInfo? readerOverride)
    {
        TypeCode baseCode = TypeCodeHelper.StripNullable(typeCode);
        bool isNullable = TypeCodeHelper.IsNullable(typeCode);

        switch (baseCode)
        {

                    case TypeCode.Object:

                        // The member is a reference to another object, we need to recursively call the
                        // serializer to handle it.
                        PushObjectReader(ctx.IlGen);
                        IlEmitHelper.CallMethod<ObjectReader>(x => x.ReadObject(), ctx.IlGen);
                        if (!ctx.NoAssign)
                        {
                            // Isinst turns a result of the wrong type into null rather than
                            // throwing, so a mismatched stored object leaves the member null.
                            ctx.IlGen.Emit(OpCodes.Isinst, ctx.MemberType!);
                        }

                        break;

                    case TypeCode.ValueType:

                        // Call the serializer as above, and unbox the result.
                        PushObjectReader(ctx.IlGen);
                        IlEmitHelper.CallMethod<ObjectReader>(x => x.ReadObject(), ctx.IlGen);

                        if (!ctx.NoAssign)
                        {
                            // If the read object is null or not of the member type, it is replaced
                            // with a boxed default before Unbox_Any. A null read for a struct
                            // member therefore stores default(T) instead of failing.
                            var labelNotNull = ctx.IlGen.DefineLabel();
                            var localNullHolder = ctx.IlGen.DeclareLocal(ctx.MemberType!);

                            // Dup keeps the read object for Unbox_Any while Isinst consumes the
                            // copy for the test.
                            ctx.IlGen.Emit(OpCodes.Dup);
                            ctx.IlGen.Emit(OpCodes.Isinst, ctx.MemberType!);
                            ctx.IlGen.Emit(OpCodes.Brtrue_S, labelNotNull);

                            ctx.IlGen.Emit(OpCodes.Pop);
                            ctx.IlGen.Emit(OpCodes.Ldloca, localNullHolder);
                            ctx.IlGen.Emit(OpCodes.Initobj, ctx.MemberType!);
                            ctx.IlGen.Emit(OpCodes.Ldloc, localNullHolder);
                            ctx.IlGen.Emit(OpCodes.Box, ctx.MemberType!);

                            ctx.IlGen.MarkLabel(labelNotNull);
                            ctx.IlGen.Emit(OpCodes.Unbox_Any, ctx.MemberType!);
                        }

                        break;

                    case TypeCode.Array:

                        // Create an appropriate array.
                        MakeArrayRead(ctx, ctx.MemberType?.GetElementType()!);
                        break;

                    case TypeCode.Enum:

                        MakeEnumRead(ctx, isNullable);
                        break;

                    case TypeCode.Type:
                        // TypeReader takes the primitive reader first and the object reader
                        // second, matching this push order.
                        PushPrimitiveReader(ctx.IlGen);
                        PushObjectReader(ctx.IlGen);
                        IlEmitHelper.CallMethod(
                            () => SerializationHelpMethods.TypeReader(null!, null!), ctx.IlGen);
                        break;

                    case TypeCode.String:

                        MakePrimitiveRead(ctx, x => x.ReadString(), isNullable, readerOverride);
                        break;

                    case TypeCode.Int8:
                        MakePrimitiveRead(ctx, x => x.ReadInt8(), isNullable, readerOverride);
                        break;

                    case TypeCode.Int16:
                        MakePrimitiveRead(ctx, x => x.ReadInt16(), isNullable, readerOverride);
                        break;

                    case TypeCode.Char:
                        MakePrimitiveRead(ctx, x => x.ReadChar(), isNullable, readerOverride);
                        break;

                    case TypeCode.Int32:
                        MakePrimitiveRead(ctx, x => x.ReadInt32(), isNullable, readerOverride);
                        break;

                    case TypeCode.Int64:
                        MakePrimitiveRead(ctx, x => x.ReadInt64(), isNullable, readerOverride);
                        break;

                    case TypeCode.UInt8:
                        MakePrimitiveRead(ctx, x => x.ReadUInt8(), isNullable, readerOverride);
                        break;

                    case TypeCode.UInt16:
                        MakePrimitiveRead(ctx, x => x.ReadUInt16(), isNullable, readerOverride);
                        break;

                    case TypeCode.UInt32:
                        MakePrimitiveRead(ctx, x => x.ReadUInt32(), isNullable, readerOverride);
                        break;

                    case TypeCode.UInt64:
                        MakePrimitiveRead(ctx, x => x.ReadUInt64(), isNullable, readerOverride);
                        break;

                    case TypeCode.Bool:
                        MakePrimitiveRead(ctx, x => x.ReadBool(), isNullable, readerOverride);
                        break;

                    case TypeCode.Single:
                        MakePrimitiveRead(ctx, x => x.ReadSingle(), isNullable, readerOverride);
                        break;

                    case TypeCode.Double:
                        MakePrimitiveRead(ctx, x => x.ReadDouble(), isNullable, readerOverride);
                        break;

                    case TypeCode.Decimal:
                        MakePrimitiveRead(ctx, x => x.ReadDecimal(), isNullable, readerOverride);
                        break;

                    case TypeCode.Guid:
                        MakePrimitiveRead(ctx, x => x.ReadGuid(), isNullable, readerOverride);
                        break;

                    case TypeCode.TimeSpan:
                        MakePrimitiveRead(ctx, x => x.ReadTimeSpan(), isNullable, readerOverride);
                        break;

                    case TypeCode.DateTime:
                        MakePrimitiveRead(ctx, x => x.ReadDateTime(), isNullable, readerOverride);
                        break;

                    case TypeCode.DateTimeOffset:
                        MakePrimitiveRead(ctx, x => x.ReadDateTimeOffset(), isNullable, readerOverride);
                        break;

                    case TypeCode.Stack:
                    case TypeCode.Queue:
                    case TypeCode.List:
                    case TypeCode.HashSet:

                        // All four collection kinds share the array layout. They differ only in
                        // the constructor chosen in ReadCollectionFromArray.
                        ReadCollectionFromArray(ctx);
                        break;

                    case TypeCode.Dictionary:

                        ReadDictionaryFromArray(ctx);
                        break;

                    default:
                        // This is thrown while generating, not while reading, so an unsupported
                        // code fails inside GenerateReader.
                        throw new ArgumentOutOfRangeException();
                    
        }
    }

    /// <summary>
    /// Reads a length-prefixed array and leaves it on the stack, and also returns the local holding
    /// it so callers can reload it after testing the stack copy. A negative length such as -1 gives
    /// null; a length of 0 gives an empty array.
    /// </summary>
    private static LocalBuilder? MakeArrayRead(IlGeneratorContext ctx, Type elementType)
    {
        if (ctx.NoAssign)
        {
            CreateArraySkip(ctx);
            return null;
        }

        var arrayType = elementType.MakeArrayType();

        // Each array level consumes the next code from the queue. For an int[][] member the outer
        // call takes the Array code of its elements, and the inner call takes Int32.
        var elementTypeCode = ctx.CollectionElementTypes.Dequeue();

        // Byte arrays bypass the element loop and are read with one ReadBytes call. The method
        // called here reads the length prefix itself.
        if (elementTypeCode == TypeCode.UInt8)
        {
            // This is a byte array
            return MakeByteArrayRead(ctx);
        }
            
        var labelNull = ctx.IlGen.DefineLabel();
        var labelEnd = ctx.IlGen.DefineLabel();

        var listType = typeof(List<>).MakeGenericType(elementType);
        var listCtor = listType.GetConstructor(Type.EmptyTypes)!;
        var listAdd = listType.GetMethod("Add", [elementType])!;
        var listToArray = listType.GetMethod("ToArray", Type.EmptyTypes)!;

        // Read length of array
        var length = ctx.IlGen.DeclareLocal(typeof(int));
        var arr = ctx.IlGen.DeclareLocal(arrayType);
        var list = ctx.IlGen.DeclareLocal(listType);
            

        // The Int32 length prefix is read with no nullable flag and no converter override.
        MakePrimitiveRead(ctx, x => x.ReadInt32(), false, null);
        ctx.IlGen.Emit(OpCodes.Stloc, length);
        ctx.IlGen.Emit(OpCodes.Ldloc, length);
        ctx.IlGen.Emit(OpCodes.Ldc_I4, 0);
        ctx.IlGen.Emit(OpCodes.Blt, labelNull);

        // Collect deserialized items; storage grows with the elements actually read.

        ctx.IlGen.Emit(OpCodes.Newobj, listCtor);
        ctx.IlGen.Emit(OpCodes.Stloc, list);

        // Generate the code that will run through every element.
        var localCounter = ctx.IlGen.DeclareLocal(typeof(int));
        var continueCondition = ctx.IlGen.DefineLabel();
        var executionBlock = ctx.IlGen.DefineLabel();

        ctx.IlGen.Emit(OpCodes.Ldc_I4, 0);
        ctx.IlGen.Emit(OpCodes.Stloc, localCounter);
        // The loop jumps to its condition first, so a length of 0 runs the body zero times.
        ctx.IlGen.Emit(OpCodes.Br, continueCondition);
        ctx.IlGen.MarkLabel(executionBlock);

        // Add the result to the collected elements.
        var loopBodyStart = ctx.IlGen.ILOffset;
        ctx.IlGen.Emit(OpCodes.Ldloc, list);
        // The element read uses the element type as its member type, so nested objects, enums and
        // arrays are converted to elementType before List.Add.
        CreateFieldReaderFromTypeCode(elementTypeCode, ctx.CreateChild(elementType), null);
        ctx.IlGen.Emit(OpCodes.Callvirt, listAdd);

        // Increment counter and check loop
        ctx.IlGen.Emit(OpCodes.Ldloc, localCounter);
        ctx.IlGen.Emit(OpCodes.Ldc_I4_1);
        ctx.IlGen.Emit(OpCodes.Add);
        ctx.IlGen.Emit(OpCodes.Stloc, localCounter);

        ctx.IlGen.MarkLabel(continueCondition);

        ctx.IlGen.Emit(OpCodes.Ldloc, localCounter);
        ctx.IlGen.Emit(OpCodes.Ldloc, length);
        // Blt_S takes a signed byte measured from the end of its own two-byte instruction. The
        // jump back is therefore the body size plus 2, and the short form is chosen only when that
        // fits. For example, a 126-byte body gives -128, the lowest allowed value.
        ctx.IlGen.Emit(ctx.IlGen.ILOffset - loopBodyStart < 127 ? OpCodes.Blt_S : OpCodes.Blt, executionBlock);

        // ToArray sizes the result to the elements actually added, which equals length once the
        // loop ends.
        ctx.IlGen.Emit(OpCodes.Ldloc, list);
        ctx.IlGen.Emit(OpCodes.Callvirt, listToArray);
        ctx.IlGen.Emit(OpCodes.Stloc, arr);
        ctx.IlGen.Emit(OpCodes.Br, labelEnd);
            
        ctx.IlGen.MarkLabel(labelNull);
        ctx.IlGen.Emit(OpCodes.Ldnull);
        ctx.IlGen.Emit(OpCodes.Stloc, arr);

        ctx.IlGen.MarkLabel(labelEnd);

        ctx.IlGen.Emit(OpCodes.Ldloc, arr);
        // The array is both on the stack and in arr. Callers that only need the stack value ignore
        // the returned local.
        return arr;
    }

    /// <summary>
    /// Uses the same null convention as MakeArrayRead: a negative length gives null, otherwise
    /// exactly length bytes are read in one call. Short branch forms suffice because only a few
    /// fixed-size instructions lie between each branch and its label.
    /// </summary>
    private static LocalBuilder? MakeByteArrayRead(IlGeneratorContext ctx)
    {
        var labelReturn = ctx.IlGen.DefineLabel();
        var length = ctx.IlGen.DeclareLocal(typeof(int));
        var arr = ctx.IlGen.DeclareLocal(typeof(byte[]));
        var labelNull = ctx.IlGen.DefineLabel();

        MakePrimitiveRead(ctx, x => x.ReadInt32(), false, null);
        ctx.IlGen.Emit(OpCodes.Stloc, length);
        ctx.IlGen.Emit(OpCodes.Ldloc, length);
        ctx.IlGen.Emit(OpCodes.Ldc_I4, 0);
        ctx.IlGen.Emit(OpCodes.Blt_S, labelNull);
            
        PushPrimitiveReader(ctx.IlGen);
        ctx.IlGen.Emit(OpCodes.Ldloc, length);
        // The 1 in the lambda only selects the ReadBytes method. The count passed at run time is
        // the length pushed above.
        IlEmitHelper.CallMethod<PrimitiveReader>(x => x.ReadBytes(1), ctx.IlGen);
        ctx.IlGen.Emit(OpCodes.Stloc, arr);
        ctx.IlGen.Emit(OpCodes.Br_S, labelReturn);
            
        ctx.IlGen.MarkLabel(labelNull);
        ctx.IlGen.Emit(OpCodes.Ldnull);
        ctx.IlGen.Emit(OpCodes.Stloc, arr);
        ctx.IlGen.MarkLabel(labelReturn);
        ctx.IlGen.Emit(OpCodes.Ldloc, arr);
        return arr;
    }

    /// <summary>
    /// Builds a Stack, Queue, List or HashSet member by reading an array of its element type and
    /// passing it to a constructor taking IEnumerable&lt;T&gt;. A null array gives a null member.
    /// </summary>
    private static void ReadCollectionFromArray(IlGeneratorContext ctx)
    {
        if (ctx.NoAssign)
        {
            CreateArraySkip(ctx);
            return;
        }

        // Only the first generic argument is used, for example int for List<int>.
        var genericType = ctx.MemberType!.GetGenericArguments()[0];
        var enumerableType = typeof(IEnumerable<>).MakeGenericType(genericType);


        var ctor = SerializationHelpMethods.GetCollectionConstructor(ctx.MemberType!, enumerableType, genericType);

        var labelFalse = ctx.IlGen.DefineLabel();
        var labelEnd = ctx.IlGen.DefineLabel();

        var arr = MakeArrayRead(ctx, genericType);

        // Brfalse consumes the stack copy of the array to test for null, so the non-null path
        // reloads it from the returned local.
        ctx.IlGen.Emit(OpCodes.Brfalse_S, labelFalse);
        ctx.IlGen.Emit(OpCodes.Ldloc, arr!);

        ctx.IlGen.Emit(OpCodes.Castclass, enumerableType);
        ctx.IlGen.Emit(OpCodes.Newobj, ctor);
        ctx.IlGen.Emit(OpCodes.Castclass, ctx.MemberType!);

        ctx.IlGen.Emit(OpCodes.Br_S, labelEnd);
        ctx.IlGen.MarkLabel(labelFalse);
        ctx.IlGen.Emit(OpCodes.Ldnull);
        ctx.IlGen.Emit(OpCodes.Br_S, labelEnd);

        ctx.IlGen.MarkLabel(labelEnd);
    }

    /// <summary>
    /// Dictionaries are stored as an array of Kvp entries whose element code is always ValueType.
    /// Each entry therefore goes through ObjectReader.ReadObject, and the member's own element code
    /// queue is not consulted.
    /// </summary>
    private static void ReadDictionaryFromArray(IlGeneratorContext ctx)
    {
        var kvpQueue = new Queue<TypeCode>([TypeCode.ValueType]);

        var kvpCtx = new IlGeneratorContext(ctx.IlGen, ctx.MemberType, kvpQueue);

        // The discarding path uses the same one-code queue, so skipped entries are read and
        // dropped as objects.
        if (ctx.NoAssign)
        {
            CreateArraySkip(kvpCtx);
            return;
        }

        var genericTypes = ctx.MemberType!.GetGenericArguments();
        var keyType = genericTypes[0];
        var valueType = genericTypes[1];


        // DictionaryFromArray receives the Kvp array left on the stack by MakeArrayRead. Its
        // result is the value stored into the member.
        var method = typeof(SerializationHelpMethods).GetMethod(nameof(SerializationHelpMethods.DictionaryFromArray))!.MakeGenericMethod(keyType, valueType);

        var kvpType = typeof(Kvp<,>).MakeGenericType(keyType, valueType);
            
        MakeArrayRead(kvpCtx, kvpType);
        IlEmitHelper.CallMethod(method, ctx.IlGen);
    }

    /// <summary>
    /// Walks a length-prefixed array without building it, reading each element with no target type
    /// and popping it. It then pushes null, so the stack matches the one value the assigning paths
    /// leave. It consumes one element code just as MakeArrayRead does, which keeps later dequeues
    /// aligned for nested arrays.
    /// </summary>
    private static void CreateArraySkip(IlGeneratorContext ctx)
    {
        TypeCode elementType = ctx.CollectionElementTypes.Dequeue();
        var length = ctx.IlGen.DeclareLocal(typeof(int));

        MakePrimitiveRead(ctx, x => x.ReadInt32(), false, null);
        var labelReturn = ctx.IlGen.DefineLabel();

        ctx.IlGen.Emit(OpCodes.Stloc, length);
        ctx.IlGen.Emit(OpCodes.Ldloc, length);
        ctx.IlGen.Emit(OpCodes.Ldc_I4, 0);
        ctx.IlGen.Emit(OpCodes.Blt, labelReturn); // -> could not be serialized as an array go to return null label

        // Generate the code that will run through every element.
        var localCounter = ctx.IlGen.DeclareLocal(typeof(int));
        var continueCondition = ctx.IlGen.DefineLabel();
        var executionBlock = ctx.IlGen.DefineLabel();

        ctx.IlGen.Emit(OpCodes.Ldc_I4, 0);
        ctx.IlGen.Emit(OpCodes.Stloc, localCounter);
        ctx.IlGen.Emit(OpCodes.Br, continueCondition);
        ctx.IlGen.MarkLabel(executionBlock);

        // Read the element and discard it.
        CreateFieldReaderFromTypeCode(elementType, ctx.CreateChild(null), null);

        ctx.IlGen.Emit(OpCodes.Pop);

        // Increment counter and check loop
        ctx.IlGen.Emit(OpCodes.Ldloc, localCounter);
        ctx.IlGen.Emit(OpCodes.Ldc_I4_1);
        ctx.IlGen.Emit(OpCodes.Add);
        ctx.IlGen.Emit(OpCodes.Stloc, localCounter);

        ctx.IlGen.MarkLabel(continueCondition);

        ctx.IlGen.Emit(OpCodes.Ldloc, localCounter);
        ctx.IlGen.Emit(OpCodes.Ldloc, length);
        // Long branch forms are used throughout this loop, so no size check on the body is needed.
        ctx.IlGen.Emit(OpCodes.Blt, executionBlock);
        ctx.IlGen.MarkLabel(labelReturn);


        ctx.IlGen.Emit(OpCodes.Ldnull);
    }
        
        
    /// <summary>
    /// Emits a PrimitiveReader call whose result stays on the stack. With nullable set, a bool
    /// presence flag precedes the value. True reads the value and wraps it in Nullable&lt;T&gt;;
    /// false reads nothing more and yields an empty Nullable&lt;T&gt;.
    /// </summary>
    private static void MakePrimitiveRead(IlGeneratorContext ctx, Expression<Func<PrimitiveReader, object?>> readerMethod, bool nullable, MethodInfo? readerOverride)
    {
        // The expression only identifies which PrimitiveReader method to call. An override from a
        // custom converter takes precedence, and its return type decides the Nullable<T> built
        // below.
        var method = readerOverride ?? ReflectionHelper.Method(readerMethod);
        if (nullable)
        {
            // Nullable<T> accepts only structs, so a nullable String code would fail here.
            Debug.Assert(method.ReturnType.IsValueType, "Only nullable structs can be read this way.");

            var nullableType = typeof (Nullable <>).MakeGenericType(method.ReturnType);

            var local = ctx.IlGen.DeclareLocal(nullableType);

            var constructor = nullableType.GetConstructor([method.ReturnType]);

                    
            var labelFalse = ctx.IlGen.DefineLabel();
            var labelEnd = ctx.IlGen.DefineLabel();

            PushPrimitiveReader(ctx.IlGen);
            IlEmitHelper.CallMethod<PrimitiveReader>(x => x.ReadBool(), ctx.IlGen);

            ctx.IlGen.Emit(OpCodes.Brfalse, labelFalse);

            PushPrimitiveReader(ctx.IlGen);
            IlEmitHelper.CallMethod(method, ctx.IlGen);
            ctx.IlGen.Emit(OpCodes.Newobj, constructor!);
            ctx.IlGen.Emit(OpCodes.Br, labelEnd);

            ctx.IlGen.MarkLabel(labelFalse);
            // The empty Nullable is made by Initobj on a local, since no constructor produces the
            // no-value state.
            ctx.IlGen.Emit(OpCodes.Ldloca, local);
            ctx.IlGen.Emit(OpCodes.Initobj, nullableType);
            ctx.IlGen.Emit(OpCodes.Ldloc, local);

            ctx.IlGen.MarkLabel(labelEnd);
                  
        }
        else
        {
            PushPrimitiveReader(ctx.IlGen);
            IlEmitHelper.CallMethod(method, ctx.IlGen);
        }
    }

    /// <summary>
    /// Enums are stored as Int64 and converted to the member's type through Enum.ToObject. Here
    /// underlyingType holds the enum type itself, unwrapped from Nullable for an E? member, not the
    /// enum's integral type.
    /// </summary>
    private static void MakeEnumRead(IlGeneratorContext ctx, bool nullable)
    {
        Type? enumType = ctx.MemberType;

        Type? underlyingType = enumType is not null ? Nullable.GetUnderlyingType(enumType) ?? enumType : null;

        // Without a target type the value is still read with the same layout, an optional presence
        // bool then an Int64. The raw result is left for the caller to discard.
        if (ctx.NoAssign || underlyingType is null)
        {
            MakePrimitiveRead(ctx, (PrimitiveReader reader) => reader.ReadInt64(),
                                        nullable, null);
        }
        else if (nullable)
        {
            var local = ctx.IlGen.DeclareLocal(enumType!);
            // Here enumType is Nullable<E>, so this is its constructor taking an E.
            var constructor = enumType!.GetConstructor([underlyingType]);

            var labelFalse = ctx.IlGen.DefineLabel();
            var labelEnd = ctx.IlGen.DefineLabel();

            PushPrimitiveReader(ctx.IlGen);
            IlEmitHelper.CallMethod<PrimitiveReader>(x => x.ReadBool(), ctx.IlGen);

            ctx.IlGen.Emit(OpCodes.Brfalse, labelFalse);

            // PushType supplies the Type argument that Enum.ToObject takes first, ahead of the
            // Int64.
            ctx.IlGen.PushType(underlyingType);
            PushPrimitiveReader(ctx.IlGen);
            IlEmitHelper.CallMethod<PrimitiveReader>(x => x.ReadInt64(), ctx.IlGen);
            // Enum.ToObject returns a boxed value of the pushed enum type. For example, 2L with a
            // Color type gives a boxed Color holding 2, even when 2 is not a named member.
            // Unbox_Any then yields the raw E for the Nullable constructor.
            IlEmitHelper.CallMethod(() => Enum.ToObject(null!, 0L), ctx.IlGen);
            ctx.IlGen.Emit(OpCodes.Unbox_Any, underlyingType);
            ctx.IlGen.Emit(OpCodes.Newobj, constructor!);

            ctx.IlGen.Emit(OpCodes.Br, labelEnd);

            ctx.IlGen.MarkLabel(labelFalse);
            ctx.IlGen.Emit(OpCodes.Ldloca, local);
            ctx.IlGen.Emit(OpCodes.Initobj, enumType);
            ctx.IlGen.Emit(OpCodes.Ldloc, local);

            ctx.IlGen.MarkLabel(labelEnd);


        }
        else
        {
            ctx.IlGen.PushType(underlyingType);
            PushPrimitiveReader(ctx.IlGen);
            IlEmitHelper.CallMethod<PrimitiveReader>(x => x.ReadInt64(), ctx.IlGen);
            IlEmitHelper.CallMethod(() => Enum.ToObject(null!, 0L), ctx.IlGen);
            // In the non-nullable case the boxed enum from Enum.ToObject is converted straight to
            // the member's enum type.
            ctx.IlGen.CastOrUnbox(underlyingType);
        }
    }
    #region Self Serializable
        /// <summary>
        /// Serves ISelfSerializable types: the instance reads itself from the primitive and object
        /// readers, and a null Instance makes this do nothing. No IDeserializationCallback call is
        /// made on this path.
        /// </summary>
        private static void SelfSerialize(ObjectReader objectReader, PrimitiveReader primitiveReader, DeserializedHolder instance)
        {
            ((ISelfSerializable?)instance.Instance)?.Read(primitiveReader, objectReader);
        }
    #endregion
}

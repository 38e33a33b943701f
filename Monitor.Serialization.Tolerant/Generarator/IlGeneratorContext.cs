/*
 * Carries the IL generator, the type being handled and a queue of collection element type codes
 * through nested IL generation; a null member type makes NoAssign true.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;

namespace Monitor.Serialization.Tolerant.Generarator
{
    internal class IlGeneratorContext
    {
        public IlGeneratorContext(ILGenerator generator, Type memberType, Queue<TypeCode> collectionElementTypes)
        {
            IlGen = generator;
            MemberType = memberType;
            CollectionElementTypes = collectionElementTypes;
        }

        public ILGenerator IlGen { get; private set; }

        public Type MemberType { get; private set; }

        public Queue<TypeCode> CollectionElementTypes { get; private set; }

        public bool NoAssign
        {
            get { return MemberType == null; }
        }

        public IlGeneratorContext CreateChild(Type elementType)
        {

            // The child shares the parent's generator and the same queue instance, so codes a
            // child takes from the queue are gone for the parent too.
            return new IlGeneratorContext(IlGen, elementType, CollectionElementTypes);
        }
    }
}

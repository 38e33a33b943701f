/*
 * Builds the MemberSerializationInfo pairings that a generated reader uses to match a contract's
 * members with a stored type descriptor. When the version-matched contract descriptor has the same
 * hash and member count as the stored one, members are paired by position with no converter.
 * Otherwise each stored member is searched for among the contract members by equivalence. That
 * search also accepts a stored DateTimeOffset under the same name as a DateTime or DateOnly
 * target, through a value converter. Stored members with no match get a pairing with no contract
 * member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Monitor.Serialization.Tolerant.Member;
using Monitor.Serialization.Tolerant.V2;

namespace Monitor.Serialization.Tolerant.Generarator; 

 /// <summary>
    /// Generates the MemberSerializationInfos that pair the contract's members with a stored descriptor.
    /// </summary>
    static class ReaderGeneratorHelper {
        internal static MemberSerializationInfo[] GetMemberSerializationInfos(ObjectContract contract, ITypeDescriptor storedDescriptor) {

            // Both descriptors are dereferenced with ! below, so MatchVersion must return one.
            var contractDescriptor = contract.Descriptor.MatchVersion(storedDescriptor);
            // A differing hash or member count means positions can no longer be trusted, so
            // members are paired by searching instead of by index.
            if (contractDescriptor!.TypeHash != storedDescriptor!.TypeHash || contractDescriptor!.Members.Count != storedDescriptor!.Members.Count) {
                //Descriptors have changed need to invert serialization and use alt strategy
                return FindSerializableMembers(contract, contractDescriptor, storedDescriptor);
            }

            // typical case everything lines up
            return contract.SerializableMembers.Zip(storedDescriptor.Members, (m, d) => new MemberSerializationInfo(m, d, null)).ToArray();
        }

        /// <summary>
        /// Need to look for a member with the correct type
        /// (Does not seek to correct IE. duplicates) 
        /// </summary>
        static MemberSerializationInfo[] FindSerializableMembers(ObjectContract contract, ITypeDescriptor contractDescriptor, ITypeDescriptor storedDescriptor) {
            var pairings = new List<MemberSerializationInfo>();

            // Each stored member x adds exactly one pairing, so the result keeps the stored order
            // and length.
            for (var x = 0; x < storedDescriptor.Members.Count; x++) {
                var found = false;
                if (contractDescriptor.Members.Count >= x) {
                    // try to align first

                    for (var i = 0; i < contractDescriptor.Members.Count; i++) {
                        // The search starts at the same index x and wraps around, so an unchanged
                        // position is tried first; e.g. with 3 contract members and x = 1 the
                        // order is 1, 2, 0.
                        var j = (i + x) % contractDescriptor.Members.Count;
                        var targetDescriptor = contractDescriptor.Members[j];
                        var targetMember = contract.SerializableMembers[j];
                        var storedMemberDescriptor = storedDescriptor.Members[x];

                        if (EquivalencyCheck(targetDescriptor, storedMemberDescriptor, targetMember, out var converter)) {
                            pairings.Add(new MemberSerializationInfo(targetMember, storedDescriptor.Members[x], converter));
                            found = true;
                            break;
                        }
                    }
                }
                else {
                    // Here x is past the contract's member count, so the search simply runs from
                    // index 0.
                    for (var i = 0; i < contractDescriptor.Members.Count; i++) {
                        if (EquivalencyCheck(contractDescriptor.Members[i], storedDescriptor.Members[x], contract.SerializableMembers[i], out var converter)) {
                            pairings.Add(new MemberSerializationInfo(contract.SerializableMembers[i], storedDescriptor.Members[x], converter));
                            found = true;
                            break;
                        }
                    }
                }
                // With no equivalent found, the pairing carries a null member, so this stored
                // value has no contract member to receive it.
                if (!found) {
                    pairings.Add(new MemberSerializationInfo(null, storedDescriptor.Members[x], null));
                }
            }

            return pairings.ToArray();
        }

        static bool EquivalencyCheck(IMemberDescriptor targetDescriptor, IMemberDescriptor storedDescriptor, MemberInfo targetMember, out IPrimitiveReaderValueConverter? valueConverter) {
            valueConverter = null;
            // Exact equivalence needs no converter, so valueConverter stays null.
            if (targetDescriptor.EquivalentTo(storedDescriptor)) {
                return true;
            }

            // Doesn't take into account of duplicate types they are really only for conversion
            if (storedDescriptor is MemberDescriptorV2 mdv2
                && mdv2.Name == targetMember.Name 
                && TypeCodeHelper.StripNullable(mdv2.Code) == TypeCode.DateTimeOffset
                ) {
                
                // Check that we can convert DateTimeOffset Stored into local DateTime
                if (TypeCodeHelper.ConvertTo(mdv2.Code, TypeCode.DateTime) == targetDescriptor.Code) {
                    valueConverter = new DateTimeOffsetToLocalDateTimeGenerator();
                    return true;
                }
                // Check that we can convert DateTimeOffset Stored into local DateOnly
                var localType = Helper.GetFieldOrPropertyType(targetMember);
                // A DateOnly target is matched by its CLR type, and nullability must agree:
                // DateOnly needs a non-nullable stored code, DateOnly? a nullable one.
                if ((localType == typeof(DateOnly) && !TypeCodeHelper.IsNullable(mdv2.Code)) 
                    || (localType == typeof(DateOnly?) && TypeCodeHelper.IsNullable(mdv2.Code))) {
                    valueConverter = new DateTimeOffsetToDateOnlyGenerator();
                    return true;
                }
            }
            
            // Any other mismatch reports no match and leaves valueConverter null.
            return false;
        }

    }

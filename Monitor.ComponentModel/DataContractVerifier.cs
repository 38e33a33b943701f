/*
 * Validates every type carrying DataContractAttribute that the given locator finds, and throws
 * DataContractValidationException at the first broken rule. Each concrete, non-enum contract needs
 * a GuidAttribute whose value no other contract shares. Each collected data member needs an
 * explicit Order that is unique among that type's members. Properties also need a setter unless
 * they are collections. The dictionary of Guid values spans the whole scan, while the order checks
 * run separately for each type over its members sorted by Order.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Monitor.ComponentModel.TypeDiscovery;

namespace Monitor.ComponentModel
{

    public class DataContractVerifier
    {
        public void Verify(ITypeLocator scanner)
        {
            // Keyed by the exact GuidAttribute string, using the default ordinal, case-sensitive
            // comparison.
            var guidTypeMap = new System.Collections.Generic.Dictionary<string, Type>();
            foreach (var type in scanner.LocateTypes(t => t.GetCustomAttributes<DataContractAttribute>().Any()))
            {
                var guidAttribute=type.GetCustomAttribute<GuidAttribute>();

                // Abstract types and enums may omit the Guid. When they do carry one, it still
                // takes part in the duplicate check.
                if (!type.IsAbstract && !type.IsEnum && guidAttribute == null)
                {
                    throw new DataContractValidationException("Missing Guid attribute on [" + type.FullName + "]");
                }
                if (guidAttribute != null)
                {
                    if (guidTypeMap.ContainsKey(guidAttribute.Value))
                    {
                        throw new DataContractValidationException(string.Format("Duplicate Guid attribute [{0}] on {1} and {2}",guidAttribute.Value,guidTypeMap[guidAttribute.Value].Name,type.Name));
                    }
                    guidTypeMap[guidAttribute.Value] = type;
                }

                // Collects instance fields of any visibility, plus public properties, that carry
                // DataMemberAttribute.
                var members=type
                                .GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                                .Where(f => f.GetCustomAttribute<DataMemberAttribute>() != null).Cast<MemberInfo>()
                            .Concat(type.GetProperties()
                                .Where(p => p.GetCustomAttribute<DataMemberAttribute>() != null))
                            .ToList();

                // Sorting puts equal Order values next to each other. That is what lets the loop
                // find duplicates by comparing each member only with the one before it.
                members.Sort((a,b)=>a.GetCustomAttribute<DataMemberAttribute>().Order.CompareTo(b.GetCustomAttribute<DataMemberAttribute>().Order));

                var currentMaxOrder = -1;
                MemberInfo lastMember = null;
                foreach (var f in members)
                {
                    var attribute=f.GetCustomAttribute<DataMemberAttribute>();

                    // -1 is DataMemberAttribute's Order when none was set, so these members sort
                    // ahead of members with an explicit order.
                    if (attribute.Order == -1)
                        throw new DataContractValidationException($"Missing Order on [{f.DeclaringType.FullName}.{f.Name}]");

                    if (currentMaxOrder == attribute.Order)
                        throw new DataContractValidationException($"Duplicate Order on [{f.DeclaringType.FullName}.{f.Name}] and [{lastMember.DeclaringType.FullName}.{lastMember.Name}]");

                    if (f.MemberType == MemberTypes.Property)
                    {
                        var p = (PropertyInfo) f;
                        // A getter-only property passes only if its type is assignable to
                        // IEnumerable<object>. For example, List<string> passes through
                        // covariance, while List<int> or a string without a setter fails.
                        if (p.SetMethod == null && !typeof(System.Collections.Generic.IEnumerable<object>).IsAssignableFrom(p.PropertyType))
                        {
                            throw new DataContractValidationException($"DataMembers must have setters: [{p.DeclaringType.FullName}.{p.Name}]");
                        }
                    }

                    currentMaxOrder= attribute.Order;
                    lastMember = f;
                }
                
                
            }
        }
    }

}

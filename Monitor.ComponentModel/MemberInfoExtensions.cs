/*
 * Tells whether a member is a property marked with MapOneToOneAttribute. Fields or methods
 * carrying the attribute give false.
 */
using System.Linq;
using System.Reflection;

namespace Monitor.ComponentModel
{
    public static class MemberInfoExtensions
    {
        #region Methods (1) 

        public static bool IsOneToOneProperty(this MemberInfo info)
        {
            return info.MemberType == MemberTypes.Property && info.GetCustomAttributes<MapOneToOneAttribute>().Any();
        }

        #endregion Methods
    }
}

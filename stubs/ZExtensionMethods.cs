// Stand-in for Z.ExtensionMethods (not served by any registry here): only the members that the
// tool calls, written from its callers.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Z.ExtensionMethods
{
    public static class ExtensionMethods
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> @this)
        {
            return @this == null || !@this.Any();
        }

        public static object GetValueOrDefault(this IDictionary @this, object key, object defaultValue = null)
        {
            return @this.Contains(key) ? @this[key] : defaultValue;
        }
    }
}

// Stands in for the Janus WinForms controls: the part their item collections share (the list,
// the lookup by key and the enumeration); written for this project.

using System;
using System.Collections;
using System.Collections.Generic;

namespace Janus.Windows
{
    /// <summary>
    /// The items of a Janus collection, in the order they were added.
    /// </summary>
    public abstract class JanusCollection<T> : IEnumerable
    {
        /// <summary>
        /// The items.
        /// </summary>
        protected readonly List<T> List = new List<T>();

        /// <summary>
        /// The first item whose key, as keyOf gives it, matches the given key in any case, or null.
        /// </summary>
        protected T Find(string key, Func<T, string> keyOf)
        {
            return List.Find(item => string.Equals(keyOf(item), key, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Enumerates the items.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }
}

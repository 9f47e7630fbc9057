/*
 * Runs the action on each item of the sequence in order; an exception thrown by the action ends
 * the loop there.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Valvovo.Printing.Extensions
{
    internal static class EnumerableExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ForEach<T>(this IEnumerable<T> collection, Action<T> action)
        {
            foreach (T t in collection)
            {
                action.Invoke(t);
            }
        }
    }
}

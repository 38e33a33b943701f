/*
 * General-purpose extension helpers: LINQ shortcuts that materialize into List or
 * ObservableCollection, stream and byte-array conversion through InstallerSerializer, and Version
 * comparison. Serialize writes to a MemoryStream and then relies on ReadAll rewinding it to get
 * the bytes back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace Monitor.Installer.Framework.General
{
    public static class Extensions
    {
        /// <summary>
        /// Yields the same enumerator object on each step, so callers read its Current inside the
        /// loop.
        /// </summary>
        public static IEnumerable<T> Enumerate<T>(this T source) where T : IEnumerator
        {
            while (source.MoveNext())
            {
                yield return source;
            }
        }

        public static byte[] ReadAll(this Stream stream)
        {
            var result = new byte[stream.Length];

            // Rewinds first, so the method also works on a stream that has just been written, as
            // in Serialize. The stream must support Length and Seek.
            stream.Seek(0, SeekOrigin.Begin);
            stream.Read(result, 0, result.Length);

            return result;
        }


        public static byte[] Serialize(this object target)
        {
            using (var memoryStream = new MemoryStream())
            {
                var serializer = new InstallerSerializer();
                serializer.Serialize(memoryStream, target);

                return memoryStream.ReadAll();
            }
        }

        /// <summary>
        /// The "as" cast returns null instead of throwing when the deserialized object is not a T.
        /// </summary>
        public static T Deserialize<T>(this byte[] data) where T : class
        {
            using (var memoryStream = new MemoryStream(data))
            {
                var serializer = new InstallerSerializer();

                return serializer.Deserialize(memoryStream) as T;
            }
        }

        public static List<TResult> SelectToList<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector)
        {
            return source.Select(selector).ToList();
        }

        public static List<TResult> SelectManyToList<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, IEnumerable<TResult>> selector)
        {
            return source.SelectMany(selector).ToList();
        }

        public static ObservableCollection<TResult> SelectToObservable<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector)
        {
            return source.Select(selector).ToObservable();
        }

        public static ObservableCollection<T> ToObservable<T>(this IEnumerable<T> target)
        {
            return new ObservableCollection<T>(target);
        }

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }

        /// <summary>
        /// Returns default(TResult) for an empty sequence.
        /// </summary>
        public static TResult SelectFirst<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector)
        {
            return source.Select(selector).FirstOrDefault();
        }
        
        /// <summary>
        /// In non-strict mode only Major and Minor count: 2.3.1 and 2.3.9 are equal, but strict ==
        /// makes them unequal. A null version1 throws in non-strict mode because .Major is read on
        /// it.
        /// </summary>
        public static bool AreEqual(this Version version1, Version version2, bool strict)
        {
            if (strict)
            {
                return version1 == version2;
            }
            else
            {
                return version1.Major == version2.Major && version1.Minor == version2.Minor;
            }
        }

        public static Version Truncate(this Version version)
        {
            return new Version(version.Major, version.Minor, 0, 0);
        }
    }
}

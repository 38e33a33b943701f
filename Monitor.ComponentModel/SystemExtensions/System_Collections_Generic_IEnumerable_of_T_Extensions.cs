using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Serialization;
using JetBrains.Annotations;
using Monitor.ComponentModel.ObjectModel;


namespace Monitor.ComponentModel.SystemExtensions
{
    /// <summary>
    /// Extension helpers for sequences. Most return lazy iterators, so the arguments are read only
    /// when the result is enumerated.
    /// </summary>
    public static class System_Collections_Generic_IEnumerable_of_T_Extensions
    {
        /// <summary>
        /// Creates a sequence that contains the specific <see cref="item"/> as the first item 
        /// if the <see cref="predicate"/> results true,
        /// otherwise the sequence will contain all items of <see cref="enumeration"/>.
        /// </summary>
        /// <typeparam name="T">The generic type of the sequence.</typeparam>
        /// <param name="enumeration">The original list of items</param>
        /// <param name="item">The item you need to prepend (if the <see cref="predicate"/> is true).</param>
        /// <param name="predicate">The condition the item must fulfill to get prepended (here <paramref name="item"/> is passed to the <see cref="predicate"/> as an input).</param>
        /// <returns>A new sequence that contains the specified item at the begin or without this item if the <see cref="predicate"/> results false.</returns>
        public static IEnumerable<T> PrependIf<T>(this IEnumerable<T> enumeration, T item, Func<T, bool> predicate)
        {
            // The predicate runs on the first MoveNext, not at the call, and again on every
            // enumeration.
            if (predicate(item))
                yield return item;

            using (var enumerator = enumeration.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    yield return enumerator.Current;
                }
            }
        }

        /// <summary> Concatenates the sequence <paramref name="items" /> to the front of the enumeration <paramref name="enumeration" />. </summary>
        /// <typeparam name="T">The type of the elements of the list.</typeparam>
        /// <param name="enumeration">The original list of items that the sequence <paramref name="items" /> should be prepend to.</param>
        /// <param name="items">The sequence that is prepend to the enumeration <paramref name="enumeration" />.</param>
        /// <returns>A new <see cref="IEnumerable{T}" /> that contains the <paramref name="items" /> prepend to <paramref name="enumeration" />.</returns>
        public static IEnumerable<T> Prepend<T>(this IEnumerable<T> enumeration, IEnumerable<T> items) => items.Concat(enumeration);

        public static IEnumerable<T1> Exclude<T1, T2>(this IEnumerable<T1> enumeration, IEnumerable<T2> second, Func<T1, T2> predicate)
        {
            foreach (T1 item in enumeration)
            {
                // The second sequence is searched once per element. Contains uses the collection's
                // own lookup when second is an ICollection, such as a HashSet.
                if (!second.Contains(predicate(item)))
                    yield return item;
            }
        }

        /// <summary> Removes all parameter items and returns the result enumerable as new sequence. </summary>
        public static IEnumerable<T> Except<T>(this IEnumerable<T> enumeration, params T[] items) => enumeration.Except((IEnumerable<T>)items);

        /// <summary> Returns a new sequence that contains just this instance.</summary>
        public static IEnumerable<T> Return<T>(this T @this)
        {
            yield return @this;
        }

        /// <summary>
        /// Returns a (aggregate) array containing just this instance.<remarks>Note that return T[] is strongly typed during design time which sometimes can be cumbersome.</remarks></summary>
        public static T[] ReturnArray<T>(this T @this) => new[] { @this };

        /// <summary> Returns a (aggregate) list containing just this instance.</summary>
        public static List<T> ReturnList<T>(this T @this) => new List<T>() { @this };

        /// <summary> Returns a (aggregate) dictionary containing just this instance.</summary>
        public static IDictionary<TKey, T> ReturnDictionary<T, TKey>(this T @this, Func<T, TKey> selector) => @this.Return().ToDictionary(selector);

        /// <summary> Returns a (aggregate) lookup containing just this instance.</summary>
        public static ILookup<TKey, TElement> ReturnLookup<TElement, TKey>(this TElement @this, Func<TElement, TKey> selector) => @this.Return().ToLookup(selector);

        /// <summary> Returns a (aggregate) hashset containing just this instance.</summary>
        public static HashSet<T> ReturnHashSet<T>(this T @this) => new HashSet<T>(@this.Return());

        /// <summary> Returns a (aggregate) read only dictionary containing just this instance.</summary>
        public static IReadOnlyDictionary<TKey, T> ReturnReadOnlyDictionary<T, TKey>(this T @this, Func<T, TKey> selector) => new ReadOnlyDictionary<TKey, T>(@this.Return().ToDictionary(selector));

        /// <summary>
        /// Creates a sequence of array chunks of length <see cref="size"/>.
        /// </summary>
        /// <typeparam name="T">The generic type of the sequence.</typeparam>
        /// <param name="this">The original sequence.</param>
        /// <param name="size">The maximum item count per array.</param>
        public static IEnumerable<T[]> Chunks<T>(this IEnumerable<T> @this, int size)
        {
            // Size must be greater than zero. With zero, Take returns nothing and Skip removes
            // nothing, so the loop never ends. Five items with size 2 give [a, b], [c, d], [e].
            while (@this.Any())
            {
                yield return @this.Take(size).ToArray();
                @this = @this.Skip(size);
            }
        }

        public static bool SafeSequenceEqual<T>(this IEnumerable<T> @this, IEnumerable<T> other)
        {
            // Two null sequences count as equal, while exactly one null counts as unequal.
            if (@this == null || other == null)
                return @this == null && other == null;

            return @this.SequenceEqual(other);
        }

        public static decimal SumOrDefault<T>(this IEnumerable<T> @this, Func<T, decimal> selector) => @this.SafeSum(selector).GetValueOrDefault();

        public static decimal AverageOrDefault<T>(this IEnumerable<T> @this, Func<T, decimal> selector) => @this.SafeAverage(selector).GetValueOrDefault();

        /// <summary>
        /// Lifting to decimal? makes Sum return null only for a null source. An empty source sums
        /// to 0.
        /// </summary>
        public static decimal? SafeSum<T>(this IEnumerable<T> @this, Func<T, decimal> selector) => @this?.Sum(p => (decimal?)selector(p));

        /// <summary>
        /// The nullable Average returns null for an empty source instead of throwing.
        /// AverageOrDefault therefore gives 0 for both null and empty input.
        /// </summary>
        public static decimal? SafeAverage<T>(this IEnumerable<T> @this, Func<T, decimal> selector) => @this?.Average(p => (decimal?)selector(p));

        public static int MaxOrDefault<T>(this IEnumerable<T> @this, Func<T, int> selector, int @default = default(int)) => @this.SafeMax(selector).GetValueOrDefault(@default);

        /// <summary>
        /// The nullable Max returns null for an empty source instead of throwing. MaxOrDefault
        /// therefore gives its default for both null and empty input.
        /// </summary>
        public static int? SafeMax<T>(this IEnumerable<T> @this, Func<T, int> selector) => @this?.Max(p => (int?)selector(p));

        public static int? SafeCount<T>(this IEnumerable<T> @this) => @this?.Count();

        public static int CountOrDefault<T>(this IEnumerable<T> @this, int @default = default(int)) => @this.SafeCount().GetValueOrDefault(@default);
        /// <summary>
        /// IndexOf gives -1 when currentItem is absent, so this returns the first element. After
        /// the last element, ElementAtOrDefault returns default.
        /// </summary>
        public static T NextOrDefault<T>(this IEnumerable<T> enumerator, T currentItem) => enumerator.ElementAtOrDefault(enumerator.IndexOf(currentItem) + 1);

        /// <summary>
        /// The first element gives index -1, and an absent item gives -2. Both return default.
        /// </summary>
        public static T PreviousOrDefault<T>(this IEnumerable<T> enumerator, T currentItem) => enumerator.ElementAtOrDefault(enumerator.IndexOf(currentItem) - 1);

        public static int IndexOf<T>(this IEnumerable<T> enumeration, T item)
        {
            int index = 0;
            foreach (var currentItem in enumeration)
            {
                // Uses the sequence element's Equals override, with item as the argument.
                if (currentItem.Equals(item))
                    return index;
                index++;
            }
            return -1;
        }

        /// <summary> Returns the <see cref="int"/> of the first element in the sequence that matches the conditions
        /// defined by the specified predicate function.
        /// </summary>
        /// <returns>The zero based index of the item if found, -1 otherwise.</returns>
        public static int FindIndex<T>(this IEnumerable<T> @this, Func<T, bool> predicate)
        {
            int position = 0;
            foreach (var item in @this)
            {
                if (predicate(item))
                {
                    return position;
                }
                ++position;
            }
            return -1;
        }

        public static string ToConcatenatedString<T>(this IEnumerable<T> source) => source.ToConcatenatedString(string.Empty);
        /// <summary>
        /// The IConvertible constraint makes value types format invariantly too. A decimal 1.5
        /// gives "1.5" even under a culture whose decimal separator is a comma.
        /// </summary>
        public static string ToConcatenatedStringInvariant<T>(this IEnumerable<T> source) where T : IConvertible => string.Join(string.Empty, source.Select(x => x.ToString(CultureInfo.InvariantCulture)));
        public static string ToConcatenatedString<T>(this IEnumerable<T> source, string separator)
        {
            // Covariance only applies to reference types, so this cast matches sequences such as
            // string but not int or decimal. Value types go to the plain string.Join below, which
            // formats with the current culture. Null items become empty strings in the invariant
            // path.
            var iConvertibleSource = source as IEnumerable<IConvertible>;
            if (iConvertibleSource != null)
                return string.Join(separator, iConvertibleSource.Select(x => x?.ToString(CultureInfo.InvariantCulture)));

            return string.Join(separator, source);
        }
        /// <summary>
        /// Creates a string from the <see cref="source"/> that is concatenated by <see cref="separator"/>.
        /// </summary>
        /// <typeparam name="T">The type of the items in the sequence.</typeparam>
        /// <param name="source">The <see cref="IEnumerable{T}"/> the concatenation is based on.</param>
        /// <param name="separator">Separator of the concatenated items.</param>
        /// <returns>Concatenated string of the sequence items.</returns>
        public static string ToConcatenatedStringInvariant<T>(this IEnumerable<T> source, string separator) where T : IConvertible
        {
            return string.Join(separator, source.Select(x => x.ToString(CultureInfo.InvariantCulture)));
        }
        public static string ToConcatenatedLines<T>(this IEnumerable<T> source) => source.ToConcatenatedString(Environment.NewLine);


        /// <summary>
        /// Take bounds the enumeration to lowerCountLimit items, so a long or endless sequence is
        /// not read to the end. A limit of 3 on ten items reads three. A limit of 0 is always true.
        /// </summary>
        public static bool CountIsAtLeast<T>(this IEnumerable<T> @this, int lowerCountLimit) => @this.Take(lowerCountLimit).Count() == lowerCountLimit;

        /// <summary>
        /// Unlike CountIsAtLeast, this counts the whole sequence.
        /// </summary>
        public static bool CountIs<T>(this IEnumerable<T> @this, int count) => @this.Count() == count;

        /// <summary> Return an empty sequence if the enumerable is null, otherwise the enumerable itself. </summary>
        public static IEnumerable<T> OrEmpty<T>(this IEnumerable<T> @this) => @this == null ? Enumerable.Empty<T>() : @this;

        public static bool IsContainedIn<T>(this T t, IEnumerable<T> ts) => ts.Contains(t);

        public static bool IsContainedIn<T>(this T t, params T[] ts) => ts.Contains(t);

        public static IEnumerable<T> Head<T>(this IEnumerable<T> @this, [CanBeNull] Action<T> headAction)
        {
            // The action runs immediately at the call, not during enumeration. First throws on an
            // empty sequence.
            if (headAction != null)
                headAction(@this.First());
            return @this;
        }

        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> @this) => new ObservableCollection<T>(@this);

        public static IEnumerable<TSource> Execute<TSource>(this IEnumerable<TSource> @this, Action<IEnumerable<TSource>> func)
        {
            func(@this);
            return @this;
        }

        public static TTarget Execute<TSource, TTarget>(this IEnumerable<TSource> @this, Func<IEnumerable<TSource>, TTarget> func) => func(@this);

        /// <summary>
        /// Returns default both for an empty sequence and for more than one element, so callers
        /// cannot tell those apart from a single default element.
        /// </summary>
        public static TSource SingleElement<TSource>(this IEnumerable<TSource> @this) => (@this.Count() > 1) ? (default(TSource)) : (@this.SingleOrDefault());

        public static IEnumerable<TSource> SafeConcat<TSource>(this IEnumerable<TSource> @this, IEnumerable<TSource> other) => other == null ? @this : Enumerable.Concat(@this, other);

        /// <summary> Returns the next sequence in case <paramref name="condition"/> is true </summary>
        /// <returns> the current sequence if <paramref name="condition"/> is false, the next sequence otherwise </returns>
        /// <remarks> please note that the second sequence is enumerated deferred after method call yield control to the consumer </remarks>
        public static IEnumerable<TSource> ConcatIf<TSource>(this IEnumerable<TSource> @this, IEnumerable<TSource> other, bool condition) => condition ? Enumerable.Concat(@this, other) : @this;

        public static int LeafCount<T>(this T @this, Func<T, IEnumerable<T>> childProvider)
        {
            int childrenLeafCount = 0;
            foreach (var child in childProvider(@this))
            {
                // check child has children, if not child is a leaf
                bool childHasChildren = childProvider(child).Any();

                // A child without children counts as one leaf. A child with children contributes
                // only its own leaves through recursion, and the starting node itself is never
                // counted. A root with children A (no children) and B (children C and D) gives 1 +
                // 0 + 2 = 3.
                childrenLeafCount += (childHasChildren ? 0 : 1) + child.LeafCount(childProvider);
            }
            return childrenLeafCount;
        }

        public static IEnumerable<T> FlattenTree<T>(this IEnumerable<T> e, Func<T, IEnumerable<T>> f, bool yieldNodes = true, bool nodesFirst = false)
        {
            // The recursive calls pass f(c) through this check, so a child accessor that returns
            // null at any depth acts as a leaf.
            if (e == null)
                return Enumerable.Empty<T>();

            // Nested levels always yield their nodes and put children before their node, whatever
            // the flags. Only the top level follows yieldNodes and nodesFirst. For A → B → C with
            // yieldNodes false, the result is C, B.
            var mapResult = e.SelectMany(c => f(c).FlattenTree(f, true));

            if (yieldNodes)
                return nodesFirst? e.Concat(mapResult) : mapResult.Concat(e);

            return mapResult;
        }

        public static IEnumerable<T> FlattenTree<T>(this IEnumerable<T> list, Func<T, IEnumerable<T>> childrenAccessor, FlattenTreeOption option) =>
            FlattenTreeStrategyResolver.FlattenTree(list, childrenAccessor, option);

        public static IEnumerable<T> ElementsAt<T>(this IEnumerable<T> @this, IEnumerable<int> indices)
        {
            int index = 0;
            using (var enumerator = @this.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    // The output follows source order, and each element appears at most once.
                    // Order, duplicates and out-of-range values in indices have no effect. For [a,
                    // b, c, d] and indices [3, 1, 1] the result is b, d. The indices sequence is
                    // searched once per source element.
                    if (indices.Contains(index))
                        yield return enumerator.Current;
                    index++;
                }
            }
        }

        public static IEnumerable<T> ExceptAt<T>(this IEnumerable<T> @this, IEnumerable<int> indices)
        {
            int index = 0;
            using (var enumerator = @this.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    // Same rules as ElementsAt, with the selection inverted.
                    if (!indices.Contains(index))
                        yield return enumerator.Current;
                    index++;
                }
            }
        }

        public static IEnumerable<int> SelectIndices<T>(this IEnumerable<T> @this, Func<T, bool> predicate)
        {
            int index = 0;
            using (var enumerator = @this.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    // Yields zero-based positions in ascending order.
                    if (predicate(enumerator.Current))
                        yield return index;
                    index++;
                }
            }
        }

        /// <summary> Returns a list containing the elements from the input sequence, if the sequence is not null, otherwise an empty list is returned.</summary>
        public static List<T> SafeToList<T>(this IEnumerable<T> @this) => @this == null ? new List<T>() : new List<T>(@this);

        public static ISet<T> ToSet<T>(this IEnumerable<T> @this) => new HashSet<T>(@this);

        /// <summary>
        /// Do is lazy, so onNext runs for each item only as the result is enumerated.
        /// </summary>
        public static IEnumerable<T> SafeDo<T>(this IEnumerable<T> @this, Action<T> onNext) => onNext == null ? @this : @this.Do(onNext);

        public static ISet<T> CopyWithTypedParent<T, TParent>(this ISet<T> @this, TParent parent) where T : ICopyable<T, TParent> where TParent : IParent
        {
            return @this.Select(x => x.Copy(parent)).ToSet();
        }

        public static ISet<T> CloneWithTypedParent<T, TParent>(this ISet<T> @this, TParent parent) where T : ICloneable<T, TParent> where TParent : IParent
        {
            return @this.Select(x => x.Clone(parent)).ToSet();
        }

        public static ISet<T> Clone<T>(this ISet<T> @this, IParent parent, [CanBeNull] Action<T> cloneAction = null) where T : ICloneable<T>
        {
            // ToSet forces enumeration, so cloneAction runs on every clone before the set is
            // returned. Clones that compare equal collapse into one entry.
            return @this.Select(x => x.Clone(parent)).SafeDo(cloneAction).ToSet();
        }

        public static IList<T> Clone<T>(this IList<T> @this, IParent parent, [CanBeNull] Action<T> cloneAction = null) where T : ICloneable<T>
        {
            // ToList forces enumeration, so cloneAction runs once per clone before returning, and
            // the order of the source is kept.
            return @this.Select(x => x.Clone(parent)).SafeDo(cloneAction).ToList();
        }

        public static IList<T> Clone<T>(this IEnumerable<T> @this, IParent parent, [CanBeNull] Action<T> cloneAction = null) where T : ICloneable<T>
        {
            return @this.Select(x => x.Clone(parent)).SafeDo(cloneAction).ToList();
        }

        /// <summary>
        /// HashSet Add returns true only for elements not yet present and adds them as a side
        /// effect. Concat reads the whole set before the filtered part starts adding to it. For set
        /// {1, 2} and enumeration [2, 3, 3] the result is 1 and 2 in the set's order, then 3, and
        /// the set becomes {1, 2, 3}.
        /// </summary>
        public static IEnumerable<T> SetUnion<T>(this IEnumerable<T> enumeration, ISet<T> items) =>
            enumeration.Where(items.Add).Prepend(items);

        public static void Dispose(this IList @this)
        {
            if (@this == null)
                return;

            // Walks backwards so RemoveAt never shifts the elements still to be visited. Elements
            // that are not IDisposable are only removed. Fixed-size lists such as arrays keep
            // their elements; they are only disposed.
            for (int index = @this.Count; index > 0; index--)
            {
                ((@this[index - 1] as IDisposable))?.Dispose();

                if (!@this.IsFixedSize)
                    @this.RemoveAt(index - 1);
            }
        }

        /// <summary> Dispose all elements of the HashSet and then clear it. The HashSet can be reused again.  </summary>
        public static void Dispose<T>(this HashSet<T> @this) where T : IDisposable
        {
            if (@this == null)
                return;

            // Items are removed from the set before they are disposed. The loop repeats while the
            // set is non-empty, so items added while disposing are disposed in a later round. The
            // set is empty on return.
            while (@this.Count > 0)

            {
                var items = new T[@this.Count];
                @this.CopyTo(items);
                @this.ExceptWith(items);

                foreach (var item in items)
                {
                    item.Dispose();
                }
            }
        }

        /// <summary> Returns a sequence that contains all elements of previous one plus those of the parameter sequence. </summary>
        public static IEnumerable<TSource> ReverseUnion<TSource>(this IEnumerable<TSource> first, IEnumerable<TSource> second) =>
            first.ReverseUnion(second, EqualityComparer<TSource>.Default);

        /// <summary> Returns a sequence that contains all elements of previous one plus those of the parameter sequence. </summary>
        public static IEnumerable<TSource> ReverseUnion<TSource>(this IEnumerable<TSource> first, IEnumerable<TSource> second, IEqualityComparer<TSource> equalityComparer)
        {
            // The set is seeded with the second sequence, so elements of first that also occur in
            // second are held back and come out in second's position. For first = [1, 2, 3, 1] and
            // second = [3, 4, 3] the result is 1, 2, 3, 4. Duplicates within either sequence
            // appear once, and second is enumerated twice.
            var set1 = new HashSet<TSource>(second, equalityComparer);

            foreach (var e in first)
            {
                if (set1.Add(e))
                {
                    yield return e;
                }
            }

            // This set is separate from set1, so every distinct element of second is yielded here,
            // including those skipped in the first loop.
            var set2 = new HashSet<TSource>(equalityComparer);

            foreach (var e in second)
            {
                if (set2.Add(e))
                {
                    yield return e;
                }
            }
        }

        /// <summary>
        /// Converts a Enumerator to a dictionary of the Type <typeparamref name="TKey"/> and <typeparamref name="TValue"/>.
        /// 
        /// Duplicates keys aren't external visible, only the last key will get stored and the other is overwritten.
        /// </summary>
        /// <typeparam name="TElem">The Type of the Items in <paramref name="enumerable"/>.</typeparam>
        /// <typeparam name="TKey">The Type of the <typeparamref name="TKey"/> corresponding <paramref name="keySelector"/>.</typeparam>
        /// <typeparam name="TValue">The Type of the <typeparamref name="TValue"/> corresponding <paramref name="valueSelector"/>.</typeparam>
        /// <param name="enumerable">The items.</param>
        /// <param name="keySelector">The key selector.</param>
        /// <param name="valueSelector">The value selector.</param>
        /// <param name="comparer">Optional: The Key comparer</param>
        public static Dictionary<TKey, TValue> ToDictionaryUseLastValue<TElem, TKey, TValue>(this IEnumerable<TElem> enumerable,
            Func<TElem, TKey> keySelector, Func<TElem, TValue> valueSelector, IEqualityComparer<TKey> comparer = null)
        {
            var dictionary = new Dictionary<TKey, TValue>(comparer);

            foreach (var item in enumerable)
            {
                // The indexer overwrites an earlier value instead of throwing as ToDictionary
                // does. Keys a, b, a with values 1, 2, 3 give {a: 3, b: 2}. A null comparer means
                // the default comparer.
                dictionary[keySelector(item)] = valueSelector(item);
            }

            return dictionary;
        }

        /// <summary>
        /// Converts a Enumerator to a dictionary of the Type <typeparamref name="TKey"/> and <typeparamref name="TElem"/>.
        /// Duplicates keys aren't external visible, only the last key will get stored and the other is overwritten.
        /// </summary>
        /// <typeparam name="TElem">The Type of the Items in <paramref name="enumerable"/>.</typeparam>
        /// <typeparam name="TKey">The Type of the <typeparamref name="TKey"/> corresponding <paramref name="keySelector"/>.</typeparam>
        /// <param name="enumerable">The items.</param>
        /// <param name="keySelector">The key selector.</param>
        /// <param name="comparer">Optional: The Key comparer</param>
        public static Dictionary<TKey, TElem> ToDictionaryUseLastValue<TElem, TKey>(this IEnumerable<TElem> enumerable, Func<TElem, TKey> keySelector, IEqualityComparer<TKey> comparer = null) =>
            enumerable.ToDictionaryUseLastValue(keySelector, (TElem elem) => elem, comparer);

        public static IEnumerable<TResult> Join<TOuter, TInner, TInnerChild, TKey, TResult>(
            this IEnumerable<TOuter> @this,
            IEnumerable<TInner> inner,
            Func<TInner, IEnumerable<TInnerChild>> innerChild,
            Func<TOuter, TKey> outerKeySelector,
            Func<TInnerChild, TKey> innerKeySelector,
            Func<TOuter, TInner, TResult> result)
        {
            EqualityComparer<TKey> comparer = EqualityComparer<TKey>.Default;
            foreach (TOuter outer in @this)
            {
                TKey outerKey = outerKeySelector(outer);
                foreach (TInner innerParent in inner)
                {
                    // The inner sequence and each parent's children are enumerated again for every
                    // outer element. One result is produced per matching child, so a parent with
                    // two matching children yields the same pair twice.
                    IEnumerable<TInnerChild> innerPart = innerChild(innerParent);
                    foreach (TInnerChild innerV in innerPart)
                    {
                        TKey innerKey = innerKeySelector(innerV);
                        if (comparer.Equals(outerKey, innerKey))
                        {
                            yield return result(outer, innerParent);
                        }
                    }
                }
            }
        }

        /// <summary> Returns the null if <paramref name="this"/> is null or empty, the <paramref name="onNonEmpty"/>-sequence otherwise. </summary>
        /// <returns>null or the resulting sequence of <paramref name="onNonEmpty"/>.</returns>
        public static TReturn NullIfEmpty<T, TReturn>(this IEnumerable<T> @this, Func<IEnumerable<T>, TReturn> onNonEmpty) where TReturn : class =>
            @this != null && @this.Any() ? onNonEmpty(@this) : null;

        /// <summary>
        /// Calculates the summary of a collection if any is existing. Otherwise returns 0.
        /// </summary>
        /// <typeparam name="T">The <see cref="IComparable"/> Type of the <paramref name="collection"/>.</typeparam>
        /// <param name="collection">The input collection.</param>
        /// <param name="selector">The <paramref name="selector"/> result which summary is used for calculation.</param>
        /// <returns>The summary of <paramref name="collection"/> or 0 if is empty.</returns>
        public static decimal SumIfAny<T>(this IEnumerable<T> collection, Func<T, decimal> selector)
        {
            // Copying first means the source is enumerated once for both Any and Sum. An empty
            // source gives 0.
            var copy = collection.ToList();

            return copy.Any() ? copy.Sum(selector) : 0;
        }

        /// <summary>
        /// Returns the biggest value of a collection if any is existing. Otherwise returns 0.
        /// </summary>
        /// <typeparam name="T">The <see cref="IComparable"/> Type of the <paramref name="collection"/>.</typeparam>
        /// <param name="collection">The input collection.</param>
        /// <param name="selector">The <paramref name="selector"/> result which maximum of the collection is returned.</param>
        /// <returns>The biggest value of the collection or 0 if is empty.</returns>
        public static long MaxIfAny<T>(this IEnumerable<T> collection, Func<T, long> selector)
        {
            var copy = collection.ToList();

            return copy.Any() ? copy.Max(selector) : 0;
        }

        /// <summary>
        /// Returns the biggest value of a collection if any is existing. Otherwise returns 0.
        /// </summary>
        /// <typeparam name="T">The <see cref="IComparable"/> Type of the <paramref name="collection"/>.</typeparam>
        /// <param name="collection">The input collection.</param>
        /// <param name="selector">The <paramref name="selector"/> result which maximum of the collection is returned.</param>
        /// <returns>The biggest value of the collection or 0 if is empty.</returns>
        public static int MaxIfAny<T>(this IEnumerable<T> collection, Func<T, int> selector)
        {
            // The copy means the source is enumerated once. An empty source gives 0 instead of the
            // exception Max would throw.
            var copy = collection.ToList();

            return copy.Any() ? copy.Max(selector) : 0;
        }

        /// <summary>
        /// Returns the biggest value of a collection if any is existing. Otherwise returns DateTimeOffset.MaxValue.
        /// </summary>
        /// <typeparam name="T">The <see cref="IComparable"/> Type of the <paramref name="collection"/>.</typeparam>
        /// <param name="collection">The input collection.</param>
        /// <param name="selector">The <paramref name="selector"/> result which maximum of the <paramref name="collection"/> is returned.</param>
        /// <returns>The biggest value of the <paramref name="collection"/> or DateTimeOffset.MaxValue if is empty.</returns>
        public static DateTimeOffset MaxIfAny<T>(this IEnumerable<T> collection, Func<T, DateTimeOffset> selector)
        {
            var copy = collection.ToList();

            return copy.Any() ? copy.Max(selector) : DateTimeOffset.MaxValue;
        }

        /// <summary>
        /// Returns the smallest value of a collection if any is existing. Otherwise returns DateTimeOffset.MinValue.
        /// </summary>
        /// <typeparam name="T">The <see cref="IComparable"/> Type of the <paramref name="collection"/>.</typeparam>
        /// <param name="collection">The input collection.</param>
        /// <param name="selector">The <paramref name="selector"/> result which minimum of the  <paramref name="collection"/> is returned.</param>
        /// <returns>The smallest value of the  <paramref name="collection"/> or DateTimeOffset.MinValue if is empty.</returns>
        public static DateTimeOffset MinIfAny<T>(this IEnumerable<T> collection, Func<T, DateTimeOffset> selector)
        {
            var copy = collection.ToList();

            return copy.Any() ? copy.Min(selector) : DateTimeOffset.MinValue;
        }

        /// <summary>
        /// Executes an action on the input sequence, if its not empty.
        /// </summary>
        /// <typeparam name="T">The type of the input sequence.</typeparam>
        /// <param name="collection">The input sequence.</param>
        /// <param name="action">The action to be passed to all non empty sequences.</param>
        public static void IfAny<T>(this IEnumerable<T> collection, Action<IEnumerable<T>> action)
        {
            if (collection.Any())
            {
                action(collection);
            }
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire System.Collections.Generic.IEnumerable`1.
        /// </summary>
        /// <typeparam name="T">The type of the source sequence.</typeparam>
        /// <param name="source">The collection to check for index.</param>
        /// <param name="predicate">The requirement the element must pass to be indexed.</param>
        /// <returns>The index of the first occurrence of an element if found, otherwise -1.</returns>
        public static int IndexOf<T>(this IEnumerable<T> source,
            Func<T, bool> predicate)
        {
            using (var iterator = source.GetEnumerator())
            {
                int index = 0;
                while (iterator.MoveNext())
                {
                    if (predicate(iterator.Current))
                        return index;
                    index++;
                }
                return -1;
            }
        }

        /// <summary>
        /// Searches over entire sequence to find a max and min selected values.
        /// </summary>
        /// <typeparam name="T">The sequence's source type.</typeparam>
        /// <typeparam name="TValue">The selector's result type.</typeparam>
        /// <param name="source">The source collection to search on.</param>
        /// <param name="minMaxSelector">A transform function to apply to each item of input sequence.</param>
        /// <returns>A tuple of Item1 = MinValue and Item2 = MaxValue, both default of TValue if collection is empty.</returns>
        public static Tuple<TValue, TValue> MinMaxOrDefault<T, TValue>(this IEnumerable<T> source, Func<T, TValue> minMaxSelector)
            where TValue : IComparable<TValue>
        {
            return source.MinMaxOrDefault(minMaxSelector, minMaxSelector);
        }

        /// <summary>
        /// Searches over entire sequence to find a max and min selected values.
        /// </summary>
        /// <typeparam name="T">The sequence's source type.</typeparam>
        /// <typeparam name="TValue">The selector's result type.</typeparam>
        /// <param name="source">The source collection to search on.</param>
        /// <param name="minSelector">Function to apply to each item of input sequence that determines min value.</param>
        /// <param name="maxSelector">Function to apply to each item of input sequence that determines max value.</param>
        /// <returns>A tuple of Item1 = min of <paramref name="minSelector"/>, and Item2 = Max of <paramref name="maxSelector"/>.</returns>
        public static Tuple<TValue, TValue> MinMaxOrDefault<T, TValue>(this IEnumerable<T> source,
            Func<T, TValue> minSelector,
            Func<T, TValue> maxSelector)
            where TValue : IComparable<TValue>
        {
            TValue min = default(TValue);
            TValue max = default(TValue);
            // The flag is needed because default(TValue) is not a valid starting bound. Starting
            // min at 0 would hide every positive value. For 5, 2, 9 the result is (2, 9). An empty
            // source gives (default, default).
            bool first = true;
            foreach (T item in source)
            {
                if (first)
                {
                    first = false;
                    min = minSelector(item);
                    max = maxSelector(item);
                }
                else
                {
                    TValue value1 = minSelector(item);
                    // Strict comparisons keep the first of equal values.
                    if (value1.CompareTo(min) < 0)
                        min = value1;
                    TValue value2 = maxSelector(item);
                    if (value2.CompareTo(max) > 0)
                        max = value2;
                }
            }
            return Tuple.Create(min, max);
        }

        /// <summary>
        /// Applies a collection of result selectors to their corresponding left source elements obtained via a specified left key selector on matching keys via a specified right key selector.
        /// </summary>
        /// <param name="left">The left sequence to be matched.</param>
        /// <param name="leftKeySelector">A function to return the key of a left source element.</param>
        /// <param name="rightKeySelector">A function to extract the key of a right source element.</param>
        /// <param name="right">A function taking a collection of result selectors each of which is called for every match of corresponding keys from left and right source sequences.</param>
        /// <typeparam name="TLeft">The left sequence's element type.</typeparam>
        /// <typeparam name="TRight">The right sequence's element type.</typeparam>
        /// <typeparam name="TResult">The result sequence's element type.</typeparam>
        /// <typeparam name="TKey">The key sequence's element type to be matched for.</typeparam>
        /// <returns>An <see cref="IEnumerable{T}"/> containing the results of applying the correlation of collection of projection to each element of the specified left sequence.</returns>
        public static IEnumerable<TResult> MultiJoin<TLeft, TRight, TResult, TKey>(
            this IEnumerable<TLeft> left,
            Func<TLeft, TKey> leftKeySelector,
            Func<TRight, TKey> rightKeySelector,
            Action<MultiJoinBuilder<TLeft, TRight, TResult, TKey>> right)
        {
            var resultsBuilder = new MultiJoinBuilder<TLeft, TRight, TResult, TKey>(rightKeySelector);
            // The builder is configured before the left sequence is read. Like the rest of this
            // iterator, that only happens on the first MoveNext. Left elements whose key has no
            // registered joins produce nothing. Each registered transform produces one result.
            right(resultsBuilder);
            foreach (var leftItem in left)
            {
                IReadOnlyCollection<Func<TLeft, TResult>> joinExpressions;
                TKey leftKey = leftKeySelector(leftItem);
                if (resultsBuilder.Joins.TryGetValue(leftKey, out joinExpressions))
                {
                    foreach (var transform in joinExpressions)
                    {
                        yield return transform(leftItem);
                    }
                }
            }
        }

        public static IEnumerable<T> TrySelectFromDictionary<T, TKey, TValue, TSource>(this IEnumerable<TSource> source, IReadOnlyDictionary<TKey, TValue> dictionary, Func<TSource, TKey> key, Func<TSource, TValue, T> selector)
        {
            foreach (var s in source)
            {
                TValue value;
                // Elements whose key is missing are skipped, so each source element produces at
                // most one result.
                if (dictionary.TryGetValue(key(s), out value))
                {
                    yield return selector(s, value);
                }
            }
        }

        /// <summary>
        /// Fast tree flattening implementation without recursion depth issues.
        /// </summary>
        /// <typeparam name="T">The source's sequence type.</typeparam>
        /// <param name="source">The source sequence.</param>
        /// <param name="elementSelector">The recursivele selected items from itself to compute tree.</param>
        /// <returns>A sequence of all T items of the tree, each node followed by its descendants.</returns>
        public static IEnumerable<T> FlattenTreeDeep<T>(this IEnumerable<T> source, Func<T, IEnumerable<T>> elementSelector)
        {
            // Walks the tree with an explicit stack of enumerators instead of recursion, so depth
            // is bounded by heap memory rather than the call stack. Each node is yielded before
            // its children, so for A with children B and C, where B has child D, the order is A,
            // B, D, C.
            var stack = new Stack<IEnumerator<T>>();
            var enumerator = source.GetEnumerator();
            try
            {
                while (true)
                {
                    while (enumerator.MoveNext())
                    {
                        var element = enumerator.Current;
                        yield return element;

                        var elementChildren = elementSelector(element);
                        if (elementChildren == null) continue;

                        // The parent enumerator is saved before switching to the children, so the
                        // remaining siblings resume once the children are exhausted.
                        stack.Push(enumerator);
                        enumerator = elementChildren.GetEnumerator();
                    }

                    // An empty stack means the enumerator just exhausted is the one over the
                    // top-level source, so iteration is done. The finally block disposes that
                    // enumerator.
                    if (stack.Count == 0) break;

                    // The exhausted child enumerator is disposed here because it is about to be
                    // replaced by its parent and would otherwise never be reached again.
                    enumerator.Dispose();
                    enumerator = stack.Pop();
                }
            }
            finally
            {
                // Runs also when the consumer stops early, for example with break or First(). The
                // current enumerator and every enumerator still on the stack get disposed.
                enumerator.Dispose();

                while (stack.Count != 0) stack.Pop().Dispose();
            }
        }

        /// <summary>
        /// Equality and hashing both go through the same selector, so items with equal selected
        /// values also get equal hash codes.
        /// </summary>
        private class PropertyEqualityComparer<T, TValue> : IEqualityComparer<T>
        {
            private readonly Func<T, TValue> selector;

            public PropertyEqualityComparer(Func<T, TValue> selector)
            {
                this.selector = selector;
            }

            public bool Equals(T x, T y)
            {
                var propertyValueOfX = selector(x);
                var propertyValueOfY = selector(y);

                return propertyValueOfX.Equals(propertyValueOfY);
            }

            public int GetHashCode(T obj)
            {
                return selector(obj).GetHashCode();
            }
        }
    }
}

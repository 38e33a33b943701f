namespace Monitor.ComponentModel.Ddd
{
    /// <summary>
    /// Class Entity Guard.
    /// </summary>
    public class EntityGuard
    {
        /// <summary>
        /// Formats with string.Format, so a message with more placeholders than args throws
        /// FormatException instead of the not-found error. The fixed suffix points callers to
        /// Exists.
        /// </summary>
        private static string CommonErrorMessage(string message, params object[] args)
        {
            return string.Format(message, args) + " Use Exists to guard this call.";
        }
        private static void ThrowNotFound<T>(string message, params object[] args)
        {
            throw new EntityNotFoundException(typeof(T), CommonErrorMessage(message, args));
        }

        /// <summary>
        /// Checks if it was found
        /// </summary>
        /// <typeparam name="T">Type parameter.</typeparam>
        public static void NotFound<T>(T? entity, string message, params object[] args)
        {
            if (entity == null)
            {
                throw new EntityNotFoundException(typeof(T), CommonErrorMessage(message, args));
            }
        }

        /// <summary>
        /// Checks if it was found
        /// </summary>
        /// <typeparam name="T">Type parameter.</typeparam>
        public static void NotFound<T>(IEnumerable<T> result, string message, params object[] args)
        {
            // Null and empty sequences fail alike. Any reads at most one element, so a lazy source
            // is only started here.
            if (result == null)
            {
                ThrowNotFound<T>(message, args);
            }

            if (!result!.Any())
            {
                ThrowNotFound<T>(message, args);
            }
        }

        /// <summary>
        /// Checks if it was found
        /// </summary>
        /// <typeparam name="T">Type parameter.</typeparam>
        public static void NotFound<T>(T? entity, object id)
        {
            // The message is the full type name, then the id, then the Exists hint, e.g.
            // "Shop.Order 42 was not found. Use Exists to guard this call."
            NotFound<T>(entity, "{0} {1} was not found", typeof(T), id);
        }

        /// <summary>
        /// Checks if it was found
        /// </summary>
        /// <typeparam name="T">Type parameter.</typeparam>
        /// <typeparam name="TKey">Type parameter.</typeparam>
        public static void NotFound<T, TKey>(T? entity, TKey id) where TKey : IBusinessKey
        {
            NotFound<T>(
                entity,
                "{0} with id {1} could not find {2}",
                typeof(TKey),
                id,
                typeof(T)
            );
        }

        /// <summary>
        /// Checks if it was found.
        /// </summary>
        /// <typeparam name="T">Type parameter.</typeparam>
        /// <param name="count">Numeric value.</param>
        /// <param name="id">Identifier.</param>
        public static void NotFound<T>(int count, object id)
        {
            // Only zero throws; any other count, negative included, passes.
            if (count == 0)
            {
                ThrowNotFound<T>("{0} {1} was not found", typeof(T), id);
            }
        }

        /// <summary>
        /// Checks if it was found
        /// </summary>
        /// <typeparam name="T">Type parameter.</typeparam>
        public static void NotFound<T>(IEnumerable<BusinessKey<T>>? results,
            IEnumerable<BusinessKey<T>> expectedResults)
        {
            // Collects each expected key that is absent from results. A null results treats every
            // expected key as missing, and an empty expected set never throws.
            var missingKeys = expectedResults
                .Where(expected =>
                    results == null || results.All(x => x != expected)
                )
                .ToArray();

            if (missingKeys.Length > 0)
            {
                // Example: missing keys A and B give the id text "A, B", built from each key's
                // ToString.
                var ids = string.Join(", ", missingKeys);
                ThrowNotFound<T>("{0} {1} was not found", typeof(T), ids);
            }
        }
    }
}

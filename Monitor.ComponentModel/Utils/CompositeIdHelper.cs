/*
 * Feeds each id in order into one Fnv1AHash and wraps its hash, cast to long, in a BusinessKey.
 */
namespace Monitor.ComponentModel.Utils
{
    public static class CompositeIdHelper
    {
        public static BusinessKey<TType> GetStableCompositeId<TType>(params long[] identifiers)
        {
            var hash = new Fnv1AHash();
            foreach (long id in identifiers)
            {
                hash.Process(id);
            }

            return new BusinessKey<TType>((long)hash.CurrentHash);
        }
    }
}

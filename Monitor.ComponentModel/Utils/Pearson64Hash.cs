/*
 * Folds a sequence of longs into a 64-bit hash starting at zero: each value is XORed into the
 * state, which is then multiplied by a fixed constant plus one with wrap-around, so order matters.
 */
using System.Collections.Generic;

namespace Monitor.ComponentModel.Utils
{
    public class Pearson64Hash
    {
        private long currentHash;
        
        public Pearson64Hash()
        {
            currentHash = 0;
        }
        
        private long VirtualArray(long v)
        {
            return unchecked((v * 6364136223846793005L) + 1);
        }
        
        public void Process(long value)
        {
            currentHash = VirtualArray(unchecked(currentHash ^ value));
        }
        
        public void Process(IEnumerable<long> values)
        {
            foreach (var v in values)
                Process(v);
        }
        
        public long CurrentHash => currentHash;
    }
}

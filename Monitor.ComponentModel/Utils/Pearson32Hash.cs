/*
 * Folds a sequence of ints into a 32-bit hash that starts at zero, so the result depends on the
 * order of values.
 */
using System.Collections.Generic;

namespace Monitor.ComponentModel.Utils
{
    public class Pearson32Hash
    {
        private int currentHash;

        public Pearson32Hash()
        {
            currentHash = 0;
        }
        
        private int VirtualArray(int v)
        {
            // XORed state is multiplied by a fixed constant and one is added, wrapping on overflow
            // instead of throwing.
            return unchecked((v * 69069) + 1);
        }
        
        public void Process(int value)
        {
            currentHash = VirtualArray(currentHash ^ value);
        }

        public void Process(IEnumerable<int> values)
        {
            foreach (var v in values)
                Process(v);
        }

        public void Process(IEnumerable<object> values)
        {
            foreach (var v in values)
                Process(v != null ? v.GetHashCode() : 0);
        }

        public int CurrentHash => currentHash;
    }
}

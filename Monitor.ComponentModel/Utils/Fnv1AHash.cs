/*
 * Computes a running 64-bit hash by folding in bytes one at a time: each byte is XORed into the
 * state, which is then multiplied by a fixed prime with wrap-around. Typed overloads turn their
 * values into bytes and feed them through that byte path, so the result depends on call order and
 * on the machine's byte order. CurrentHash can be read at any point without resetting the state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Monitor.ComponentModel.Utils
{
    public class Fnv1AHash
    {
        private const ulong  FnvOffsetBasis = 14695981039346656037;
        private const ulong  FnvPrime = 1099511628211L;
        
        /// <summary>
        /// Starts at the offset basis and changes with every byte; a new instance is needed to hash
        /// from scratch.
        /// </summary>
        private ulong currentHash;

        public Fnv1AHash()
        {
            currentHash = FnvOffsetBasis;
        }
        
        public void Process(byte data)
        {
            currentHash ^= data;
            // ulong arithmetic wraps on overflow here in the default unchecked context.
            currentHash *= FnvPrime;
        }
        
        public void Process(IEnumerable<byte> data)
        {
            foreach (var d in data)
                Process(d);
        }
        
        public void Process(int value)
        {
            Process(BitConverter.GetBytes(value));
        }

        public void Process(uint value)
        {
            Process(BitConverter.GetBytes(value));
        }
        
        public void Process(long v)
        {
            Process(BitConverter.GetBytes(v));
        }
        
        public void Process(ulong v)
        {
            Process(BitConverter.GetBytes(v));
        }
        
        public void Process(decimal value)
        {
            // decimal.GetBits returns four ints, so each decimal contributes sixteen bytes.
            var hashes = decimal.GetBits(value).SelectMany(BitConverter.GetBytes);
            Process(hashes);
        }
        
        public void Process(Guid guid)
        {
            Process(guid.ToByteArray());
        }
        
        public void Process(IBusinessKey id)
        {
            if (id != null)
                Process(id.Key);
        }

        /// <summary>
        /// Hashes only the object's GetHashCode as four bytes; null becomes -1, the same input as
        /// the int -1 or a null string.
        /// </summary>
        public void Process(object @object)
        {
            Process(@object != null ? @object.GetHashCode() : -1);
        }

        public void ProcessAll(IEnumerable items)
        {
            if (items == null) return;

            // Elements are typed object here, so even ints and strings take the GetHashCode
            // overload, not their byte-level overloads.
            foreach (var item in items) 
                Process(item);
        }

        public void Process(string s)
        {
            if (s == null)
            {
                Process(-1);
                return;
            }
            
            Process(Encoding.UTF8.GetBytes(s));
        }
        
        public void Process<T>(IEnumerable<BusinessKey<T>> ids)
        {
            if (ids == null)
            {
                Process(-1);
                return;
            }
            
            foreach (var id in ids)
                Process(BitConverter.GetBytes(id.Key));
        }
        
        public ulong CurrentHash => currentHash;
        
        public static ulong HashObjects(IEnumerable<object> objects)
        {
            var hasher = new Fnv1AHash();
            // Each element also goes through Process(object) here, with null mapped to -1 just as
            // Process(object) would do.
            foreach (var obj in objects)
            {
                if (obj != null)
                    hasher.Process(obj);
                else
                    hasher.Process(-1);
            }

            return hasher.CurrentHash;
        }
    }
}

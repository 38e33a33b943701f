/*
 * Converts between an int and a BitArray in which index 0 holds the least significant bit, using a
 * binary string as the intermediate form.
 */
using System;
using System.Linq;
using System.Text;
using ComponentModel = Monitor.ComponentModel;
using System.Collections;
using Monitor.ComponentModel;
using Monitor.ComponentModel.SystemExtensions;

namespace Monitor.Utils.SystemExtensions
{
    public static class BitArray_Utility_Extensions
    {
        public static BitArray ToBitArray(this int value, int arrMinLength = 0)
        {
            //BinaryString 010110
            string valueBinary = System.Convert.ToString(value, 2);

            //Determine the length to use, dependant on the minimum required length and the actual length of the value.
            int arrLength = ComponentModel.Math.Max(valueBinary.Length, arrMinLength);
            // The string is padded on the left to the required length and then reversed. For
            // example, 5 with length 4 goes from "101" to "0101" to "1010", which sets bits 0 and
            // 2. A negative value produces its 32-digit two's-complement string.
            valueBinary = valueBinary.PadLeft(arrLength, '0').Reverse().AsString();

            var arr = new BitArray(arrLength);
            for (int i = 0; i < valueBinary.Length; i++)
            {
                switch (valueBinary[i])
                {
                    case '0':
                        arr.Set(i, false);
                        break;

                    case '1':
                        arr.Set(i, true);
                        break;

                    default:
                        throw new ArgumentException("value is required to only contain the digits '1' and '0'.");
                }
            }

            return arr;
        }

        public static Int32 ToInt32(this BitArray arr)
        {
            var sb = new StringBuilder(arr.Length);
            foreach (bool bit in arr)
                sb.Append(bit ? '1' : '0');

            // Reversing again puts the highest index first as the leading digit. A 32-bit array
            // with its top bit set therefore comes back negative, matching ToBitArray.
            return System.Convert.ToInt32(sb.ToString().Reverse().AsString(), 2);
        }
    }
}

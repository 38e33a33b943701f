/*
 * Computes the compact hashes that identify members and types on the wire, using Pearson hashing.
 * Each step looks up a fixed permutation table at the previous hash XOR the next input byte.
 * Several lanes run side by side from different starting slots to build wider results. Member
 * hashes come from a member's name and element type codes, and type hashes combine member hashes
 * or V2 hash sources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Monitor.Serialization.Tolerant
{
    class Pearson
    {

        static readonly byte[] s_pearsonTable =
        {
            179, 146, 126, 80, 215, 106, 32, 45, 81, 206, 205, 13, 124, 95, 135, 87, 34, 172, 114,
            64, 147, 79, 66, 168, 250, 104, 169, 225, 133, 246, 182, 252, 19, 14, 109, 120, 7, 194, 241, 97,
            150, 98, 193, 152, 113, 209, 16, 119, 96, 35, 22, 228, 156, 208, 226, 84, 60, 148, 82, 49, 38,
            238, 21, 68, 155, 127, 180, 27, 134, 54, 10, 75, 224, 118, 6, 123, 29, 222, 195, 185, 8, 160, 41,
            73, 50, 242, 44, 58, 197, 30, 4, 154, 164, 192, 230, 46, 173, 89, 17, 183, 33, 91, 178, 65, 26,
            253, 142, 15, 236, 141, 248, 200, 122, 163, 62, 53, 244, 249, 203, 112, 145, 115, 5, 171, 251,
            214, 31, 25, 199, 51, 187, 216, 12, 188, 227, 94, 176, 174, 71, 198, 52, 67, 239, 231, 125, 254,
            93, 219, 143, 186, 36, 107, 85, 175, 229, 110, 138, 232, 72, 166, 132, 105, 201, 158, 255, 137,
            220, 162, 77, 43, 101, 99, 117, 9, 136, 184, 181, 90, 223, 190, 78, 207, 0, 18, 74, 100, 42, 24,
            153, 70, 140, 211, 234, 3, 202, 210, 196, 128, 63, 167, 102, 116, 76, 177, 83, 159, 212, 92, 213,
            240, 103, 55, 191, 237, 40, 144, 130, 56, 1, 20, 61, 161, 151, 217, 59, 247, 86, 149, 48, 221,
            245, 108, 11, 129, 39, 47, 170, 218, 28, 189, 2, 157, 204, 139, 235, 131, 121, 233, 57, 37, 111,
            88, 23, 69, 165, 243 };

        public static uint MemberHash(string name, TypeCode code, TypeCode[] elementTypeCodes)
        {
            // The name must be non-empty because data[0] seeds both lanes; MemberDescriptor
            // rejects empty names before calling this.
            byte[] data = Encoding.UTF8.GetBytes(name);
            byte hash0 = s_pearsonTable[data[0]];
            // The second lane starts one table slot further on, so the two lanes differ from the
            // first byte.
            byte hash1 = s_pearsonTable[(data[0] + 1) % 256];
            
            for (int i = 1; i < data.Length; i++)
            {
                hash0 = s_pearsonTable[hash0 ^ data[i]];
                hash1 = s_pearsonTable[hash1 ^ data[i]];
            }

            // Element type codes are folded into the same lanes, so changing a collection's
            // element type usually changes the hash.
            for (int i = 0; i < elementTypeCodes.Length; i++)
            {
                hash0 = s_pearsonTable[hash0 ^ (byte)elementTypeCodes[i]];
                hash1 = s_pearsonTable[hash1 ^ (byte)elementTypeCodes[i]];
            }

            // The low byte is the member's type code, which GetTypeCodeFromMemberHash reads back.
            // For example, a hash whose low byte is 0x05 yields type code 5.
            return ((uint)data[0]) << 24 | ((uint)hash0) << 16 | ((uint)hash1) << 24 | (byte)code;
        }

        public static TypeCode GetTypeCodeFromMemberHash(uint hash)
        {
            return (TypeCode)(byte)(hash & 0xFF);
        }
        
        public static uint TypeHash(MemberDescriptor[] properties)
        {
            // An empty member list hashes to 0.
            if (properties.Length == 0) { return 0; }
            // Each member contributes its second-lowest and lowest hash bytes, and four lanes, two
            // per byte, fill the four bytes of the result.
            var b0 = (byte)(properties[0].MemberHash >> 8);
            var b1 = (byte)(properties[0].MemberHash & 0xFF);
            var h0 = s_pearsonTable[b0];
            var h1 = s_pearsonTable[b1];
            var h2 = s_pearsonTable[(b0 + 1) % 256];
            var h3 = s_pearsonTable[(b1 + 1) % 256];

            for (int i = 1; i < properties.Length; i++)
            {
                b0 = (byte)(properties[i].MemberHash >> 8);
                b1 = (byte)(properties[i].MemberHash & 0xFF);
                h0 = s_pearsonTable[h0 ^ b0];
                h1 = s_pearsonTable[h1 ^ b1];
                h2 = s_pearsonTable[h2 ^ b0];
                h3 = s_pearsonTable[h3 ^ b1];
            }

            return ((uint)h0) << 24 | ((uint)h1)<< 16 | ((uint)h2) << 8 | h3;
        }

        public static uint TypeHash(V2.MemberDescriptorV2[] properties)
        {
            // V2 descriptors are flattened into one byte sequence of their hash sources, which
            // DataHash then hashes.
            return DataHash(properties.SelectMany(x => x.HashSource).ToList());
        }

        public static uint DataHash(IReadOnlyList<byte> data)
        {
            if (data.Count == 0) { return 0; }
            var b0 = data[0];
            var h0 = s_pearsonTable[b0];
            // Four lanes, seeded from consecutive table slots after the first byte, fill the four
            // result bytes from highest to lowest; empty input returns 0.
            var h1 = s_pearsonTable[(b0 + 1) % 256];
            var h2 = s_pearsonTable[(b0 + 2) % 256];
            var h3 = s_pearsonTable[(b0 + 3) % 256];

            for (int i = 1; i < data.Count; i++)
            {
                h0 = s_pearsonTable[h0 ^ data[i]];
                h1 = s_pearsonTable[h1 ^ data[i]];
                h2 = s_pearsonTable[h2 ^ data[i]];
                h3 = s_pearsonTable[h3 ^ data[i]];
            }

            return ((uint)h0) << 24 | ((uint)h1) << 16 | ((uint)h2) << 8 | h3;
        }
    }
}

/*
 * Alternative identity codes a part can carry: None at zero, four GTIN lengths, and SGTIN, each
 * with its own translation key.
 */
using Monitor.ComponentModel;

namespace Monitor.Core
{
    public enum PartOtherIdentityType
    {
        [Translation(29941)]
        None = 0,

        [Translation(29910)]
        GTIN8 = 1,

        [Translation(29911)]
        GTIN12 = 2,

        [Translation(29912)]
        GTIN13 = 3,

        [Translation(29913)]
        GTIN14 = 4,

        [Translation(29914)]
        SGTIN = 5,
    }
}

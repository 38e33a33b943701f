/*
 * How location names are created: manually, with stars or by sequence, where Manually is 0 and
 * thus the default.
 */
namespace Monitor.ComponentModel;

public enum LocationNameCreationStrategy
{
    [Translation(2067)]
    Manually,

    [Translation(2068)]
    Stars,

    [Translation(2069)]
    Sequence,
}

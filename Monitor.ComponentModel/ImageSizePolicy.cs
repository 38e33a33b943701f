/*
 * Chooses how an image is sized: portrait, landscape or fixed height.
 */
namespace Monitor.ComponentModel;

public enum ImageSizePolicy
{
    Portrait,
    Landscape,
    FixedHeight
}

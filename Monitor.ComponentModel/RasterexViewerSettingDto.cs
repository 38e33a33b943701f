/*
 * Serializable viewer settings: a background colour and a ForceToBlack flag.
 */
using System;

namespace Monitor.ComponentModel
{
    [Serializable]
    public class RasterexViewerSettingDto
    {
        public RasterexViewerBackgroundColor BackgroundColor { get; set; }
        public bool ForceToBlack { get; set; }
    }
}

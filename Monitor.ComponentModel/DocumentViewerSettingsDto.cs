/*
 * Serializable container that pairs pen settings keyed by an int with the viewer's general
 * settings.
 */
using System;
using System.Collections.Generic;

namespace Monitor.ComponentModel
{
    [Serializable]
    public class DocumentViewerSettingsDto
    {
        public IDictionary<int, PenSettingDto> PenSettings { get; set; }
        public RasterexViewerSettingDto ViewerSettings { get; set; }
    }
}

/*
 * Serializable pair of a pen number and a width.
 */
using System;

namespace Monitor.ComponentModel
{
    [Serializable]
    public class PenSettingDto
    {
        public int Number { get; set; }
        public double Width { get; set; }
    }
}

/*
 * Serializable wrapper carrying a single string value.
 */
using System;

namespace Monitor.ComponentModel
{
    [Serializable]
    public class DocumentViewerStringDto
    {
        public string Value { get; set; }
    }
}

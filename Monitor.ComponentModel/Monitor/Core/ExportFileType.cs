/*
 * Lists the three export file formats, each with a numeric translation key.
 */
using Monitor.ComponentModel;

namespace Monitor.Core
{
    public enum ExportFileType
    {
        [Translation(11269)]
        Pdf = 1,

        [Translation(11270)]
        Excel = 2,

        [Translation(11271)]
        Word = 3
    }
}

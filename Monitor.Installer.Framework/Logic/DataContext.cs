/*
 * Format label and encoded text of a context object passed to install logic.
 */
namespace Monitor.Installer.Framework.Logic
{
    public class DataContext
    {
        public string PayloadFormat { get; set; }
        public string PayloadData { get; set; }
    }
}

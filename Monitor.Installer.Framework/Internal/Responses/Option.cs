/*
 * Id and display name pair for one option.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    public class Option
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }
}

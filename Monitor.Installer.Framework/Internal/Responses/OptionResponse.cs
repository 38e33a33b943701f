/*
 * Response wrapping option entries; Options is a public field, not a property.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    public class OptionResponse
    {
        public Option[] Options;
    }
}

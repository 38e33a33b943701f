/*
 * Empty serializable abstract base class that only derived types can construct.
 */
namespace Monitor.Installer.Framework.General
{
    [System.Serializable]
    public abstract class ClientEntityBase
    {
        protected ClientEntityBase()
        {
        }
    }
}

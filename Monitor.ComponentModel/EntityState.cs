/*
 * Holds a saved flag and an array of loaded values.
 */
namespace Monitor.ComponentModel
{
    public class EntityState
    {
        public bool Saved { get; set; }
        public object[] LoadedState { get; set; }
    }
}

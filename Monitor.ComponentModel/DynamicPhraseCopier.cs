/*
 * Copies a phrase for a new parent by delegating to DeepCopy, which gives the copy a fresh id.
 */
namespace Monitor.ComponentModel
{
    public class DynamicPhraseCopier : IDynamicPhraseCopier
    {
        #region Implementation of IDynamicPhraseCopier
        public DynamicPhrase Copy(DynamicPhrase original, IParent targetParent)
        {
            return original.DeepCopy(targetParent);
        }
        #endregion
    }
}

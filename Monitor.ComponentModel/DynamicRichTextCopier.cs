/*
 * Copies rich text for a new parent by delegating to DeepCopy, which drops translations that have
 * no value.
 */
namespace Monitor.ComponentModel
{
    public class DynamicRichTextCopier : IDynamicRichTextCopier
    {
        #region Implementation of IDynamicRichTextCopier
        public DynamicRichText Copy(DynamicRichText original, IParent targetParent)
        {
            return original.DeepCopy(targetParent);
        }
        #endregion
    }
}

/*
 * Fluent setters for DesktopOpenAppUri: each assigns one property on the instance passed in and
 * returns that same instance, so calls can be chained after construction or after a generator
 * call. They change the given object, not a copy.
 */
using Monitor.ComponentModel.Rest.DesktopUriBuilder;

namespace Monitor.ComponentModel.Rest.DesktopUriProtocol
{
    public static class DesktopOpenAppUri_extensions
    {
        public static DesktopOpenAppUri SetOpenAction(
            this DesktopOpenAppUri @this,
                OpenAction openAction)
        {
            @this.OpenAction = openAction;
            return @this;
        }

        public static DesktopOpenAppUri SetSingleRecordHref(
            this DesktopOpenAppUri @this,
                string singleRecordHref)
        {
            @this.SingleRecordHref = singleRecordHref;
            return @this;
        }

        public static DesktopOpenAppUri SetSearchForm(
            this DesktopOpenAppUri @this,
                string searchFormHref)
        {
            @this.SearchFormHref = searchFormHref;
            return @this;
        }

        public static DesktopOpenAppUri SetInteractiveAction(
            this DesktopOpenAppUri @this,
                InteractiveAction interactiveAction)
        {
            // Only values with a text mapping can be set; assigning one without it, such as None,
            // throws KeyNotFoundException from the dictionary lookup.
            @this.InteractiveAction = interactiveAction;
            return @this;
        }
    }
}

/*
 * Builds the relative display path "viewbuilder/display/{id}", taking the id as given or from a
 * type's GUID.
 */
namespace Monitor.ComponentModel.Rest {
    using System;
    
    public class ServerSideUriGenerator {
        public const string ViewBuilder = "viewbuilder";
        public const string Display = "display";
        public static string GenerateDisplayUri(Type displayType) {
            return GenerateDisplayUri(GetDisplayId(displayType));
        }
        
        public static string GenerateDisplayUri(string displayId) {
            return DisplayUri(displayId);
        }
        
        static string GetDisplayId(Type displayType) {
            // Type.GUID returns the GuidAttribute value when the type has one, and ToString gives
            // lowercase hyphenated digits with no braces.
            return displayType.GUID.ToString();
        }
        
        static string DisplayUri(string displayId) {
            return $"{ViewBuilder}/{Display}/{displayId}";
        }
    }
}

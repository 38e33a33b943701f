/*
 * Patch carrying a full and a simplified error message for an instance, which
 * PatchRequest.GetErrorMessages collects.
 */
namespace Monitor.ComponentModel.Rest {
    using System.Runtime.Serialization;

    public class ServerErrorPatchRequest : EntityPatchRequest {
        [DataMember(Order = 6)]
        public string ErrorMessage { get; set; }

        [DataMember(Order = 7)]
        public string SimplifiedErrorMessage { get; set; }

        public static ServerErrorPatchRequest Create(string errorMessage, string instanceId, string simplifiedErrorMessage) {
            // The base constructor still runs, so PropertyChanges is an empty list and Navigations
            // stays null.
            return new ServerErrorPatchRequest { ErrorMessage = errorMessage, InstanceId = instanceId, SimplifiedErrorMessage = simplifiedErrorMessage };
        }
    }
}

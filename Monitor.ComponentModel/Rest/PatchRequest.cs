/*
 * Patch batch with a culture, whose errors come from those patches that are
 * ServerErrorPatchRequest instances.
 */
namespace Monitor.ComponentModel.Rest {
    #region Using Directives

    using System.Collections.Generic;

    #endregion

    public class PatchRequest : IErrorMessenger {
        public string Culture { get; set; }
        public IReadOnlyList<EntityPatchRequest> Patches { get; set; }

        public IEnumerable<string> GetErrorMessages() {
            var patches = this.Patches;
            // A null list yields nothing instead of throwing.
            if(patches == null) {
                yield break;
            }

            foreach(var patch in patches) {
                // Null entries and plain EntityPatchRequest entries fail the cast and are skipped,
                // as are empty messages.
                var serverErrorPatchRequest = patch as ServerErrorPatchRequest;
                if(serverErrorPatchRequest != null && !string.IsNullOrEmpty(serverErrorPatchRequest.ErrorMessage)) {
                    yield return serverErrorPatchRequest.ErrorMessage;
                }
            }
        }
    }
}

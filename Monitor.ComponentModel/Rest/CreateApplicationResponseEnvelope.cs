/*
 * Response envelope holding full state and initial navigations, whose single optional error
 * message GetErrorMessages reports.
 */
namespace Monitor.ComponentModel.Rest {
    #region Using Directives

    using System.Collections.Generic;

    #endregion

    public class CreateApplicationResponseEnvelope : IErrorMessenger {
        public string ErrorMessage { get; set; }
        public object FullState { get; set; }
        public EntityPatchRequest InitialNavigations { get; set; }

        public IEnumerable<string> GetErrorMessages() {
            // A null or empty message yields an empty sequence rather than one blank entry.
            if(string.IsNullOrEmpty(this.ErrorMessage)) {
                yield break;
            }
            yield return this.ErrorMessage;
        }
    }
}

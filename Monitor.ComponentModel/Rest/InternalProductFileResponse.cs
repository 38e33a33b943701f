/*
 * Response holding a zip file as a raw byte array.
 */
namespace Monitor.ComponentModel.Rest {

    #region Using Directives

    #endregion

    public class InternalProductFileResponse {
        public byte[] ZipFile { get; set; }
    }
}

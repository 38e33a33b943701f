/*
 * Exposes ShareCollection.PathToUnc through an instance, passing both arguments through unchanged.
 */
using Monitor.Networking;

namespace Monitor.ComponentModel.Utils
{
    public class ShareHelper : IShareHelper
    {
        public string PathToUnc(string fileName, bool convertLocals)
        {
            return ShareCollection.PathToUnc(fileName, convertLocals);
        }
    }
}

/*
 * Serializable patch for one entity: property changes, navigations and the ids it targets, with
 * member order fixed for the data contract.
 */
namespace Monitor.ComponentModel.Rest {
    #region Using Directives

    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    [Guid("562E9375-3236-413D-B8D7-5D2C5CF8A161")]
    public class EntityPatchRequest {
        /// <summary>
        /// PropertyChanges starts as an empty list so callers can add at once; Navigations stays
        /// null.
        /// </summary>
        public EntityPatchRequest() {
            this.PropertyChanges = new List<PropertyModification>();
        }

        [DataMember(Order = 1)]
        public IList<PropertyModification> PropertyChanges { get; set; }

        [DataMember(Order = 3)]
        public IList<Navigation> Navigations { get; set; }

        [DataMember(Order = 4)]
        public string InstanceId { get; set; }

        [DataMember(Order = 5)]
        public string SsvmId { get; set; }

        /// <summary>
        /// Returns a new instance on every call, never a shared one.
        /// </summary>
        public static EntityPatchRequest Empty() {
            return new EntityPatchRequest();
        }
    }
}

/*
 * Holds a list of property changes, null until assigned.
 */
using System.Collections.Generic;

namespace Monitor.ComponentModel.Rest {
    public class EntityPatchData {
        public IList<PropertyModification> PropertyChanges { get; set; }
    }
}

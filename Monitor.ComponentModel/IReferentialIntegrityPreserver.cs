/*
 * Checks whether an entity can be removed without breaking references to it, reporting the
 * referencing table names each with a list of long ids, and tries to release those connections.
 */
using System;
using System.Collections.Generic;

namespace Monitor.ComponentModel;

public interface IReferentialIntegrityPreserver
{
    /// <summary>
    /// Optional ignores, restrictions and a maxResults cap narrow the search; ignoreSelf defaults
    /// to true.
    /// </summary>
    bool CanBeSafelyRemoved(IHasIdentity entity, out IDictionary<string, IEnumerable<long>> referencingTableNames,
        IEnumerable<ReferentialIntegrityIgnore> ignores = default, int? maxResults = null,
        IEnumerable<ReferentialIntegrityRestriction> restrictions = default, bool ignoreSelf = true);


    /// <summary>
    /// This overload takes the reference types to inspect and has no restrictions or ignoreSelf
    /// parameters.
    /// </summary>
    bool CanBeSafelyRemoved(IHasIdentity entity, IEnumerable<Type> knownReferenceTypes,
        out IDictionary<string, IEnumerable<long>> referencingTableNames, IEnumerable<ReferentialIntegrityIgnore> ignores = null,
        int? maxResults = null);

    bool TryReleaseConnections(IHasIdentity entity);
}

/*
 * Holds a favorite as a type and an execute string, with value equality on both fields and a hash
 * built from the same two fields with Fnv1AHash.
 */
using System;
using Monitor.ComponentModel.Utils;

namespace Monitor.ComponentModel;

public class FavoriteLink : IEquatable<FavoriteLink>
{
    public static FavoriteLink Create(FavoriteType type, string execute) {
        return new FavoriteLink { Type = type, Execute = execute };
    }

    public FavoriteType Type { get; set; }
    public string Execute { get; set; }

    public override int GetHashCode() {
        var hash = new Fnv1AHash();
        // Type is boxed to object so that the object overload of Process is called. The hash's
        // CurrentHash is then cast to int.
        hash.Process((object)Type);
        hash.Process(Execute);
        return (int)hash.CurrentHash;
    }

    public override bool Equals(object obj) {
        return obj is FavoriteLink other && Equals(other);
    }

    public bool Equals(FavoriteLink other) {
        return other is not null
               && Type == other.Type
               && Execute == other.Execute;
    }
}

namespace Paketbote
{
    /// <summary>
    /// Kind of a board cell. air is an empty cell, ground the bottom row; T to O are the package
    /// shapes and must stay 2 to 8, since generate_spawn_pkg casts a random 2..8 to this type.
    /// </summary>
    public enum enum_type { air, ground, T, L, J, Z, S, I, O }

    public enum enum_state { placed, moving }

    /// <summary>
    /// Rotation of a package, in right turns from its spawn position (zero).
    /// </summary>
    public enum enum_orientation { zero, one, two, three }
}

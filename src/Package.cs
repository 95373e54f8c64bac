/*
 * Holds one grid cell: its shape type, whether it is moving or placed, and the center flag and
 * orientation used for turns. It also holds the points value of the piece it belongs to.
 */
namespace Paketbote
{
    class Package
    {
        public enum_state state { get; set; }
        public enum_type type { get; set; }
        public bool center { get; set; }
        public enum_orientation orientation { get; set; }

        public int points { get; set; }

        public Package(enum_type type, enum_state state, enum_orientation orientation, int points, bool center)
        {
            this.type = type;
            this.state = state;
            this.orientation = orientation;
            this.points = points;
            this.center = center;
        }

        /// <summary>
        /// An empty cell is placed air, which Gameboard's tests treat as free space.
        /// </summary>
        public Package()
        {
            type = enum_type.air;
            state = enum_state.placed;
            points = 0;
            center = false;
        }

        /// <summary>
        /// Every cell of a spawned piece gets this value. Types without a case, such as air or
        /// ground, give 0.
        /// </summary>
        public static int get_Points(enum_type type)
        {
            switch (type)
            {
                case enum_type.T:
                    return 2;
                case enum_type.L:
                    return 4;
                case enum_type.J:
                    return 4;
                case enum_type.Z:
                    return 3;
                case enum_type.S:
                    return 3;
                case enum_type.I:
                    return 2;
                case enum_type.O:
                    return 2;
                default:
                    return 0;
            }
        }

    }
}

/*
 * Holds a grid of Package cells for a falling-block game and moves the one active piece through
 * it. The grid has five hidden spawn rows on top and a solid ground row at the bottom. Each step
 * takes two calls. calculate_next_Gamestate tests whether a drop, side move or turn fits without
 * touching the grid. update_next_Gamestate then applies it with no checks of its own, records the
 * touched cells in update_points and reports when the piece reaches the lowest playing row.
 * stop_moving_Blocks freezes the piece and spawn_Package places the next one, while turns read
 * static per-shape tables of cells to fill and cells to clear.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Paketbote
{
    class Gameboard
    {
        /// <summary>
        /// Indexed [row, col], and each cell holds a Package reference. Moves shift the reference
        /// into the target cell and put a fresh air Package in the old one. Spawning and turning
        /// instead change the Package already sitting in a cell, so every cell must own its own
        /// instance.
        /// </summary>
        public Package[,] matrix;
        public int score { get; set; }

        /// <summary>
        /// Six more than the constructor's argument. Rows 0 to 4 lie above the drawn area and
        /// receive new pieces, rows 5 to rows - 2 are the playing field, and rows - 1 is ground.
        /// </summary>
        public int rows { get; set; }
        public int cols { get; set; }
        public bool stop_Key_Input { get; set; }
        /// <summary>
        /// Pixel position of the top-left corner of matrix row 5, the first drawn row.
        /// </summary>
        public Point top { get; set; }

        /// <summary>
        /// Cells changed by the last update_next_Gamestate, stored with X as the row and Y as the
        /// column. That is the reverse of the X = column, Y = row offsets used in the shape tables.
        /// draw_partial_Gameboard reads them the same way.
        /// </summary>
        public List<Point> update_points;
        /// <summary>
        /// One rotation table per shape, with an entry for each of the four orientations.
        /// </summary>
        public struct Package_Points
        {
            public Package_Points_Orientation zero;
            public Package_Points_Orientation one;
            public Package_Points_Orientation two;
            public Package_Points_Orientation three;
        }
        /// <summary>
        /// Offsets from a piece's center (X column, Y row, negative Y upward) for a right turn out
        /// of this orientation. check lists the cells that become part of the piece and delete the
        /// cells it leaves. A left turn out of orientation n uses the entry of the orientation
        /// before n with the two roles swapped. In every filled entry both lists have the same
        /// length.
        /// </summary>
        public struct Package_Points_Orientation
        {
            public List<Point> check;
            public List<Point> delete;
        }

        /// <summary>
        /// Black, 5 pixels wide, with Inset alignment; only draw_Border uses it.
        /// </summary>
        private Pen pen_black;

        /// <summary>
        /// Static, so these tables are shared by every Gameboard and are refilled each time the
        /// constructor runs.
        /// </summary>
        public static Package_Points pkg_T;
        public static Package_Points pkg_L;
        public static Package_Points pkg_J;
        public static Package_Points pkg_Z;
        public static Package_Points pkg_S;
        public static Package_Points pkg_I;
        /// <summary>
        /// Scratch slot for the table entry read by the last rotation test or rotation update.
        /// </summary>
        public static Package_Points_Orientation pkg_current;

        /// <summary>
        /// Places a new moving piece with its center at row 4, the lowest hidden row, and the other
        /// three cells at the shape's offsets. All of them land in hidden rows 1 to 4, so the piece
        /// is not drawn before it moves down. Nothing checks that the cells are free or that col
        /// leaves room. For example, L needs col &gt;= 2, J needs col &lt;= cols - 3, and T, Z and
        /// S need one column free on each side.
        /// </summary>
        public void spawn_Package(enum_type type, int col)
        {
            List<Point> spawn_points = get_spawn_Points(type);

            //spawn center block
            matrix[4, col].type = type;
            // Only the center carries the center flag and orientation; the rotation code searches
            // for it and uses it as the origin for table offsets.
            matrix[4, col].center = true;
            matrix[4, col].state = enum_state.moving;
            matrix[4, col].orientation = enum_orientation.zero;
            matrix[4, col].points = Package.get_Points(type);

            //spawn rest of package
            for (int point = 0; point < spawn_points.Count; point++)
            {
                // Offsets are (X = column, Y = row), so (0, -1) puts a cell directly above the
                // center and (-2, 0) two columns to its left.
                matrix[4 + spawn_points[point].Y, col + spawn_points[point].X].type = type;
                matrix[4 + spawn_points[point].Y, col + spawn_points[point].X].state = enum_state.moving;
                matrix[4 + spawn_points[point].Y, col + spawn_points[point].X].points = Package.get_Points(type);
            }
        }

        /// <summary>
        /// Returns the offsets of the three non-center cells in orientation zero. A type without a
        /// case, such as air or ground, gives an empty list, so spawning it fills only the center.
        /// </summary>
        public List<Point> get_spawn_Points(enum_type type)
        {
            switch (type)
            {
                case enum_type.T:
                    return new List<Point>
                    {
                        new Point(-1, 0) ,new Point(0, -1), new Point(1, 0)
                    };
                case enum_type.L:
                    return new List<Point>
                    {
                        new Point(-2, 0), new Point(-1, 0), new Point(0, -1)
                    };
                case enum_type.J:
                    return new List<Point>
                    {
                         new Point(2, 0), new Point(1, 0), new Point(0, -1)
                    };
                case enum_type.Z:
                    return new List<Point>
                    {
                         new Point(-1, -1), new Point(0, -1), new Point(1, 0)
                    };
                case enum_type.S:
                    return new List<Point>
                    {
                        new Point(1, -1), new Point(0, -1), new Point(-1, 0)
                    };
                case enum_type.I:
                    return new List<Point>
                    {
                        new Point(0, -1), new Point(0, -2), new Point(0, -3)
                    };
                // O is a 2 by 2 square with the center at its lower left; Get_Points_Orientation
                // gives it no rotation changes.
                case enum_type.O:
                    return new List<Point>
                    {
                        new Point(0, -1), new Point(1, -1), new Point(1, 0)
                    };
                default:
                    return new List<Point> { };
            }
        }

        /// <summary>
        /// Steps the orientation one quarter turn. "right" goes zero, one, two, three and back to
        /// zero. Any other string steps backwards, so zero goes to three. A value outside the four
        /// falls back to zero.
        /// </summary>
        public enum_orientation get_next_Orientation(enum_orientation orientation, string direction = "right")
        {
            if (direction == "right")
            {
                switch (orientation)
                {
                    case enum_orientation.zero:
                        return enum_orientation.one;
                    case enum_orientation.one:
                        return enum_orientation.two;
                    case enum_orientation.two:
                        return enum_orientation.three;
                    case enum_orientation.three:
                        return enum_orientation.zero;
                    default:
                        return enum_orientation.zero;
                }
            }
            else
            {
                switch (orientation)
                {
                    case enum_orientation.zero:
                        return enum_orientation.three;
                    case enum_orientation.one:
                        return enum_orientation.zero;
                    case enum_orientation.two:
                        return enum_orientation.one;
                    case enum_orientation.three:
                        return enum_orientation.two;
                    default:
                        return enum_orientation.zero;
                }
            }
        }

        /// <summary>
        /// Picks the rotation-table entry for a shape and orientation. Unmatched types or
        /// orientations get an entry whose two lists are null.
        /// </summary>
        public Package_Points_Orientation Get_Points_Orientation(enum_type type, enum_orientation orientation)
        {
            switch (type)
            {
                case enum_type.T:
                    switch (orientation)
                    {
                        case enum_orientation.zero:
                            return pkg_T.zero;
                        case enum_orientation.one:
                            return pkg_T.one;
                        case enum_orientation.two:
                            return pkg_T.two;
                        case enum_orientation.three:
                            return pkg_T.three;
                        default:
                            return new Package_Points_Orientation { };
                    }
                case enum_type.L:
                    switch (orientation)
                    {
                        case enum_orientation.zero:
                            return pkg_L.zero;
                        case enum_orientation.one:
                            return pkg_L.one;
                        case enum_orientation.two:
                            return pkg_L.two;
                        case enum_orientation.three:
                            return pkg_L.three;
                        default:
                            return new Package_Points_Orientation { };
                    }
                case enum_type.J:
                    switch (orientation)
                    {
                        case enum_orientation.zero:
                            return pkg_J.zero;
                        case enum_orientation.one:
                            return pkg_J.one;
                        case enum_orientation.two:
                            return pkg_J.two;
                        case enum_orientation.three:
                            return pkg_J.three;
                        default:
                            return new Package_Points_Orientation { };
                    }
                case enum_type.Z:
                    switch (orientation)
                    {
                        case enum_orientation.zero:
                            return pkg_Z.zero;
                        case enum_orientation.one:
                            return pkg_Z.one;
                        case enum_orientation.two:
                            return pkg_Z.two;
                        case enum_orientation.three:
                            return pkg_Z.three;
                        default:
                            return new Package_Points_Orientation { };
                    }
                case enum_type.S:
                    switch (orientation)
                    {
                        case enum_orientation.zero:
                            return pkg_S.zero;
                        case enum_orientation.one:
                            return pkg_S.one;
                        case enum_orientation.two:
                            return pkg_S.two;
                        case enum_orientation.three:
                            return pkg_S.three;
                        default:
                            return new Package_Points_Orientation { };
                    }
                case enum_type.I:
                    switch (orientation)
                    {
                        case enum_orientation.zero:
                            return pkg_I.zero;
                        case enum_orientation.one:
                            return pkg_I.one;
                        case enum_orientation.two:
                            return pkg_I.two;
                        case enum_orientation.three:
                            return pkg_I.three;
                        default:
                            return new Package_Points_Orientation { };
                    }
                case enum_type.O:
                    // O gets empty lists, so its turns pass every test and change nothing but the
                    // center's stored orientation.
                    return new Package_Points_Orientation
                    {
                        check = new List<Point>
                            {
                            },
                        delete = new List<Point>
                            {
                            }
                    };
                default:
                    return new Package_Points_Orientation { };
            }
        }

        /// <summary>
        /// Fills the shared tables, then builds the grid. Each table entry is the difference
        /// between two orientations. For T, turning right from zero fills (0, 1) below the center
        /// and clears (-1, 0) to its left. So the cells left, up and right of the center become up,
        /// right and down.
        /// </summary>
        public Gameboard(int rows, int cols, Point top)
        {
            pkg_T.zero.check = new List<Point>
                {
                    new Point(0, 1)
                };
            pkg_T.zero.delete = new List<Point>
                {
                    new Point(-1, 0)
                };

            pkg_T.one.check = new List<Point>
                {
                    new Point(-1, 0)
                };
            pkg_T.one.delete = new List<Point>
                {
                    new Point(0, -1)
                };

            pkg_T.two.check = new List<Point>
                {
                    new Point(0, -1)
                };
            pkg_T.two.delete = new List<Point>
                {
                    new Point(1, 0)
                };

            pkg_T.three.check = new List<Point>
                {
                    new Point(1, 0)
                };
            pkg_T.three.delete = new List<Point>
                {
                    new Point(0, 1)
                };

            // Worked through for L at zero, which covers (-2, 0), (-1, 0) and (0, -1). A right
            // turn maps each (x, y) to (-y, x), giving (0, -2), (0, -1) and (1, 0). The new cells
            // (0, -2) and (1, 0) form check, and the dropped cells (-2, 0) and (-1, 0) form
            // delete.
            pkg_L.zero.check = new List<Point>
                {
                    new Point(0, -2), new Point(1, 0)
                };
            pkg_L.zero.delete = new List<Point>
                {
                    new Point(-2, 0), new Point(-1, 0)
                };
            pkg_L.one.check = new List<Point>
                {
                    new Point(2, 0), new Point(0, 1)
                };
            pkg_L.one.delete = new List<Point>
                {
                    new Point(0, -2), new Point(0, -1)
                };
            pkg_L.two.check = new List<Point>
                {
                    new Point(0, 2), new Point(-1, 0)
                };
            pkg_L.two.delete = new List<Point>
                {
                    new Point(2, 0), new Point(1, 0)
                };
            pkg_L.three.check = new List<Point>
                {
                    new Point(-2, 0), new Point(0, -1)
                };
            pkg_L.three.delete = new List<Point>
                {
                    new Point(0, 2), new Point(0, 1)
                };

            // J at zero covers (2, 0), (1, 0) and (0, -1) and turns to (0, 2), (0, 1) and (1, 0).
            // Only (1, 0) is shared, so two cells are added and two removed.
            pkg_J.zero.check = new List<Point>
                {
                    new Point(0, 2), new Point(0, 1)
                };
            pkg_J.zero.delete = new List<Point>
                {
                    new Point(0, -1), new Point(2, 0)
                };
            pkg_J.one.check = new List<Point>
                {
                    new Point(-2, 0), new Point(-1, 0)
                };
            pkg_J.one.delete = new List<Point>
                {
                    new Point(1, 0), new Point(0, 2)
                };
            pkg_J.two.check = new List<Point>
                {
                    new Point(0, -2), new Point(0, -1)
                };
            pkg_J.two.delete = new List<Point>
                {
                    new Point(0, 1), new Point(-2, 0)
                };
            pkg_J.three.check = new List<Point>
                {
                    new Point(2, 0), new Point(1, 0)
                };
            pkg_J.three.delete = new List<Point>
                {
                    new Point(-1, 0), new Point(0, -2)
                };


            // Z and S follow the same (x, y) to (-y, x) rule. Z at zero, (-1, -1), (0, -1) and (1,
            // 0), becomes (1, -1), (1, 0) and (0, 1).
            pkg_Z.zero.check = new List<Point>
                {
                    new Point(1, -1), new Point(0, 1)
                };
            pkg_Z.zero.delete = new List<Point>
                {
                    new Point(0, -1), new Point(-1, -1)
                };
            pkg_Z.one.check = new List<Point>
                {
                    new Point(-1, 0), new Point(1, 1)
                };
            pkg_Z.one.delete = new List<Point>
                {
                    new Point(1, 0), new Point(1, -1)
                };
            pkg_Z.two.check = new List<Point>
                {
                    new Point(0, -1), new Point(-1, 1)
                };
            pkg_Z.two.delete = new List<Point>
                {
                    new Point(0, 1), new Point(1, 1)
                };
            pkg_Z.three.check = new List<Point>
                {
                    new Point(-1, -1), new Point(1, 0)
                };
            pkg_Z.three.delete = new List<Point>
                {
                    new Point(-1, 0), new Point(-1, 1)
                };


            pkg_S.zero.check = new List<Point>
                {
                    new Point(1, 0), new Point(1, 1)
                };
            pkg_S.zero.delete = new List<Point>
                {
                    new Point(-1, 0), new Point(1, -1)
                };
            pkg_S.one.check = new List<Point>
                {
                    new Point(0, 1), new Point(-1, 1)
                };
            pkg_S.one.delete = new List<Point>
                {
                    new Point(0, -1), new Point(1, 1)
                };
            pkg_S.two.check = new List<Point>
                {
                    new Point(-1, 0), new Point(-1, -1)
                };
            pkg_S.two.delete = new List<Point>
                {
                    new Point(1, 0), new Point(-1, 1)
                };
            pkg_S.three.check = new List<Point>
                {
                    new Point(0, -1), new Point(1, -1)
                };
            pkg_S.three.delete = new List<Point>
                {
                    new Point(0, 1), new Point(-1, -1)
                };

            pkg_I.zero.check = new List<Point>
                {
                    new Point(1, 0), new Point(2, 0), new Point(3, 0)
                };
            pkg_I.zero.delete = new List<Point>
                {
                    new Point(0, -1), new Point(0, -2), new Point(0, -3)
                };
            pkg_I.one.check = new List<Point>
                {
                    new Point(0, 1), new Point(0, 2), new Point(0, 3)
                };
            pkg_I.one.delete = new List<Point>
                {
                    new Point(1, 0), new Point(2, 0), new Point(3, 0)
                };
            pkg_I.two.check = new List<Point>
                {
                    new Point(-1, 0), new Point(-2, 0), new Point(-3, 0)
                };
            pkg_I.two.delete = new List<Point>
                {
                    new Point(0, 1), new Point(0, 2), new Point(0, 3)
                };
            pkg_I.three.check = new List<Point>
                {
                    new Point(0, -1), new Point(0, -2), new Point(0, -3)
                };
            pkg_I.three.delete = new List<Point>
                {
                    new Point(-1, 0), new Point(-2, 0), new Point(-3, 0)
                };

            //initialization
            this.rows = rows + 6;
            this.cols = cols;
            matrix = new Package[this.rows, this.cols];
            stop_Key_Input = false;
            this.top = top;

            update_points = new List<Point>();

            // Each cell gets its own Package because spawn and rotation change cells in place. The
            // bottom row becomes placed ground, which stops downward moves the same way a frozen
            // piece does.
            for (int row = 0; row < this.rows; row++)
            {
                for (int col = 0; col < this.cols; col++)
                {
                    if (row == this.rows - 1)
                    {
                        matrix[row, col] = new Package(enum_type.ground, enum_state.placed, enum_orientation.zero, 0, false);
                    }
                    else
                    {
                        matrix[row, col] = new Package();
                    }
                }
            }

            // With Inset alignment the 5-pixel stroke stays inside the rectangle draw_Border
            // passes, which is the margin around the cells.
            pen_black = new Pen(Color.Black, 5.0f);
            pen_black.Alignment = PenAlignment.Inset;

        }

        /// <summary>
        /// Frames the visible cols by (rows - 6) area of 40-pixel cells, starting 5 pixels outside
        /// it. With 10 columns the rectangle starts at top.X - 5 and is 410 pixels wide.
        /// </summary>
        public void draw_Border()
        {
            frm_Paketbote.form_Graphics.DrawRectangle(pen_black, top.X - 5, top.Y - 5, cols * 40 + 10, (rows - 6) * 40 + 10);
        }

        /// <summary>
        /// Rebuilds the same layout as the constructor, air above a ground row, using new
        /// instances. score, update_points, top and the tables keep their values.
        /// </summary>
        public void clear_Gameboard()
        {
            for (int row = 0; row < rows; row++)
            {
                for (int col = 0; col < cols; col++)
                {
                    if (row == rows - 1)
                    {
                        matrix[row, col] = new Package(enum_type.ground, enum_state.placed, enum_orientation.zero, 0, false);
                    }
                    else
                    {
                        matrix[row, col] = new Package();
                    }
                }
            }
        }

        /// <summary>
        /// Tests a step without changing the grid. It returns 1 when the step fits, and also for an
        /// unknown direction. It returns 0 when a wall or a placed non-air cell is in the way. Only
        /// "down" returns 2, when a non-air cell in hidden rows 0 to 4 sits on a placed non-air
        /// cell. Air cells are always placed, so "placed and not air" picks out frozen blocks and
        /// ground.
        /// </summary>
        public byte calculate_next_Gamestate(string direction)
        {
            switch (direction)
            {
                case "down":
                    // Scans upward from the row above ground. A blocked moving cell in a lower row
                    // therefore returns 0 before any hidden-row test higher up can return 2.
                    // Within one cell, the 2 test runs first.
                    for (int row = rows - 2; row >= 0; row--)
                    {
                        for (int col = 0; col < cols; col++)
                        {
                            // The cell may belong to the moving piece or be frozen. Example: a
                            // piece just spawned with its center at row 4 above a placed block at
                            // row 5 returns 2.
                            if (row < 5 && row >= 0 && matrix[row, col].type != enum_type.air)
                            {
                                if (matrix[row + 1, col].state == enum_state.placed && matrix[row + 1, col].type != enum_type.air)
                                {
                                    return 2;
                                }
                            }

                            if (matrix[row, col].state == enum_state.moving)
                            {
                                if (matrix[row + 1, col].state == enum_state.placed && matrix[row + 1, col].type != enum_type.air)
                                {
                                    return 0;
                                }
                            }
                        }
                    }
                    break;
                case "left":
                    for (int col = 0; col < cols; col++)
                    {
                        for (int row = 0; row < rows - 1; row++)
                        {
                            // The wall test comes first so that col - 1 is never -1; the ground
                            // row is left out of the scan.
                            if (col == 0 && matrix[row, col].state == enum_state.moving)
                                return 0; //you hit the left border

                            if (matrix[row, col].state == enum_state.moving)
                            {
                                if (matrix[row, col - 1].state == enum_state.placed && matrix[row, col - 1].type != enum_type.air)
                                {
                                    return 0;
                                }
                            }
                        }
                    }
                    break;
                case "right":
                    for (int col = 0; col < cols; col++)
                    {
                        for (int row = 0; row < rows - 1; row++)
                        {
                            // Guards col + 1 for the last column in the same way.
                            if (col == cols - 1 && matrix[row, col].state == enum_state.moving)
                                return 0; //you hit the right border

                            if (matrix[row, col].state == enum_state.moving)
                            {
                                if (matrix[row, col + 1].state == enum_state.placed && matrix[row, col + 1].type != enum_type.air)
                                {
                                    return 0;
                                }
                            }
                        }
                    }
                    break;
                case "rotate_right":
                    for (int col = 0; col < cols; col++)
                    {
                        for (int row = 0; row < rows - 1; row++)
                        {
                            // Tests each cell the turn would fill, taken from the current
                            // orientation's check list. A cell past the last row or outside the
                            // columns blocks the turn, and so does a placed non-air cell. Rows are
                            // not tested against 0: the center spawns at row 4, nothing moves it
                            // up, and no offset is below -3.
                            if (matrix[row, col].center && matrix[row, col].state == enum_state.moving)
                            {
                                pkg_current = Get_Points_Orientation(matrix[row, col].type, matrix[row, col].orientation);
                                for (int point = 0; point < pkg_current.check.Count; point++)
                                {
                                    if ((row + pkg_current.check[point].Y) >= rows || (col + pkg_current.check[point].X) >= cols || (col + pkg_current.check[point].X) < 0)
                                    {
                                        return 0;
                                    }
                                    else if (matrix[row + pkg_current.check[point].Y, col + pkg_current.check[point].X].state == enum_state.placed
                                     && matrix[row + pkg_current.check[point].Y, col + pkg_current.check[point].X].type != enum_type.air)
                                    {
                                        return 0;
                                    }
                                }
                            }
                        }
                    }
                    break;
                case "rotate_left":
                    for (int col = 0; col < cols; col++)
                    {
                        for (int row = 0; row < rows - 1; row++)
                        {
                            // A left turn out of orientation n undoes the right turn out of the
                            // orientation before n, so the cells to fill are that entry's delete
                            // list. The loop counts check but indexes delete, which is sound
                            // because the two lists have equal length in every entry.
                            if (matrix[row, col].center && matrix[row, col].state == enum_state.moving)
                            {
                                pkg_current = Get_Points_Orientation(matrix[row, col].type, get_next_Orientation(matrix[row, col].orientation, "left"));
                                for (int point = 0; point < pkg_current.check.Count; point++)
                                {
                                    if ((row + pkg_current.delete[point].Y) >= rows || (col + pkg_current.delete[point].X) >= cols || (col + pkg_current.delete[point].X) < 0)
                                    {
                                        return 0;
                                    }
                                    else if (matrix[row + pkg_current.delete[point].Y, col + pkg_current.delete[point].X].state == enum_state.placed
                                     && matrix[row + pkg_current.delete[point].Y, col + pkg_current.delete[point].X].type != enum_type.air)
                                    {
                                        return 0;
                                    }
                                }
                            }
                        }
                    }
                    break;
                default:
                    return 1;
            }
            return 1;
        }

        /// <summary>
        /// Applies a step that calculate_next_Gamestate has already accepted and records each
        /// changed cell. It returns true only for "down" when a moving cell goes from row rows - 3
        /// into rows - 2, just above ground. Example: with 20 playing rows, rows is 26, a cell
        /// moves from 23 into 24, and ground is 25.
        /// </summary>
        public bool update_next_Gamestate(string direction)
        {
            bool make_new_package = false;
            update_points.Clear();

            // The row loop runs bottom-up for every direction. For "down" this matters: each cell
            // moves into a row already visited, so no cell is moved twice.
            for (int row = rows - 2; row >= 0; row--)
            {
                switch (direction)
                {
                    case "down":
                        for (int col = 0; col < cols; col++)
                        {
                            if (matrix[row, col].state == enum_state.moving)
                            {
                                if (row == rows - 3)
                                {
                                    make_new_package = true;
                                }

                                // The reference itself moves, carrying the center flag and
                                // orientation along with it.
                                matrix[row + 1, col] = matrix[row, col];
                                matrix[row, col] = new Package();

                                // Both the new cell and the vacated cell are recorded as (row,
                                // col), so the partial redraw paints the piece and erases its
                                // trail.
                                update_points.Add(new Point(row + 1, col));
                                update_points.Add(new Point(row, col));

                            }
                        }
                        break;
                    case "left":
                        // Left-to-right order means each target column has already been visited,
                        // so no cell shifts twice.
                        for (int col = 0; col < cols; col++)
                        {
                            if (matrix[row, col].state == enum_state.moving)
                            {
                                matrix[row, col - 1] = matrix[row, col];
                                matrix[row, col] = new Package();

                                update_points.Add(new Point(row, col - 1));
                                update_points.Add(new Point(row, col));
                            }
                        }
                        break;
                    case "right":
                        // Right-to-left order here for the same reason.
                        for (int col = cols - 1; col >= 0; col--)
                        {
                            if (matrix[row, col].state == enum_state.moving)
                            {
                                matrix[row, col + 1] = matrix[row, col];
                                matrix[row, col] = new Package();

                                update_points.Add(new Point(row, col + 1));
                                update_points.Add(new Point(row, col));
                            }
                        }
                        break;
                    case "rotate_right":
                        for (int col = 0; col < cols; col++)
                        {
                            // Clears the delete cells first, then changes the Packages in the
                            // check cells in place to the center's type, state and points. Only
                            // the center's orientation advances; the other cells' orientation is
                            // not kept in step.
                            if (matrix[row, col].center && matrix[row, col].state == enum_state.moving)
                            {
                                pkg_current = Get_Points_Orientation(matrix[row, col].type, matrix[row, col].orientation);
                                for (int point = 0; point < pkg_current.delete.Count; point++)
                                {
                                    matrix[row + pkg_current.delete[point].Y, col + pkg_current.delete[point].X] = new Package();
                                    update_points.Add(new Point((row + pkg_current.delete[point].Y), (col + pkg_current.delete[point].X)));
                                }

                                for (int point = 0; point < pkg_current.check.Count; point++)
                                {
                                    matrix[row + pkg_current.check[point].Y, col + pkg_current.check[point].X].type = matrix[row, col].type;
                                    matrix[row + pkg_current.check[point].Y, col + pkg_current.check[point].X].state = matrix[row, col].state;
                                    matrix[row + pkg_current.check[point].Y, col + pkg_current.check[point].X].points = matrix[row, col].points;

                                    update_points.Add(new Point((row + pkg_current.check[point].Y), (col + pkg_current.check[point].X)));
                                }

                                matrix[row, col].orientation = get_next_Orientation(matrix[row, col].orientation, "right");
                            }
                        }
                        break;
                    case "rotate_left":
                        for (int col = 0; col < cols; col++)
                        {
                            // Mirrors the right turn using the previous orientation's entry: its
                            // check cells are cleared and its delete cells filled. Example: T at
                            // one uses T.zero, which clears (0, 1) below the center and fills (-1,
                            // 0), giving back left, up and right.
                            if (matrix[row, col].center && matrix[row, col].state == enum_state.moving)
                            {
                                pkg_current = Get_Points_Orientation(matrix[row, col].type, get_next_Orientation(matrix[row, col].orientation, "left"));
                                for (int point = 0; point < pkg_current.check.Count; point++)
                                {
                                    matrix[row + pkg_current.check[point].Y, col + pkg_current.check[point].X] = new Package();
                                    update_points.Add(new Point((row + pkg_current.check[point].Y), (col + pkg_current.check[point].X)));
                                }

                                for (int point = 0; point < pkg_current.delete.Count; point++)
                                {
                                    matrix[row + pkg_current.delete[point].Y, col + pkg_current.delete[point].X].type = matrix[row, col].type;
                                    matrix[row + pkg_current.delete[point].Y, col + pkg_current.delete[point].X].state = matrix[row, col].state;
                                    matrix[row + pkg_current.delete[point].Y, col + pkg_current.delete[point].X].points = matrix[row, col].points;

                                    update_points.Add(new Point((row + pkg_current.delete[point].Y), (col + pkg_current.delete[point].X)));
                                }

                                matrix[row, col].orientation = get_next_Orientation(matrix[row, col].orientation, "left");
                            }
                        }
                        break;
                }
            }

            return make_new_package;
        }

        /// <summary>
        /// Freezes every moving cell and clears its center flag, so later scans find no active
        /// piece. It returns the last moving cell visited, which carries the piece's type and
        /// points, since every cell of a piece gets the same values. With no moving cell it returns
        /// a new air Package worth 0.
        /// </summary>
        public Package stop_moving_Blocks()
        {
            Package pkg = new Package();
            for (int row = rows - 1; row >= 0; row--)
            {
                for (int col = 0; col < cols; col++)
                {
                    if (matrix[row, col].state == enum_state.moving)
                    {
                        matrix[row, col].state = enum_state.placed;
                        matrix[row, col].center = false;
                        pkg = matrix[row, col];
                    }
                }
            }

            return pkg;
        }

        /// <summary>
        /// Repaints rows 5 to rows - 2 as 40-pixel squares; hidden rows and ground are not drawn.
        /// Example: row 7, col 3 is drawn at (top.X + 120, top.Y + 80). Air is painted white and
        /// any other type with the package brush, so moving and frozen cells look alike.
        /// </summary>
        public void draw_full_Gameboard()
        {
            draw_Border();
            for (int row = 5; row < rows - 1; row++)
            {
                for (int col = 0; col < cols; col++)
                {
                    if (matrix[row, col].type == enum_type.air && matrix[row, col].state == enum_state.placed)
                    {
                        frm_Paketbote.form_Graphics.FillRectangle(frm_Paketbote.brush_white, new Rectangle((col * 40) + top.X, (row - 5) * 40 + top.Y, 40, 40));
                    }
                    else if (matrix[row, col].type != enum_type.air)
                    {
                        frm_Paketbote.form_Graphics.FillRectangle(frm_Paketbote.brush_pkg, new Rectangle((col * 40) + top.X, (row - 5) * 40 + top.Y, 40, 40));
                    }
                }
            }
        }

        /// <summary>
        /// Repaints only the cells in update_points, reading X as the row and Y as the column.
        /// Cells in hidden rows 0 to 4 are skipped. Position and colour follow draw_full_Gameboard.
        /// </summary>
        public void draw_partial_Gameboard()
        {
            for (int point = 0; point < update_points.Count; point++)
            {
                if (update_points[point].X > 4)
                {
                    if (matrix[update_points[point].X, update_points[point].Y].type == enum_type.air && matrix[update_points[point].X, update_points[point].Y].state == enum_state.placed)
                    {
                        frm_Paketbote.form_Graphics.FillRectangle(frm_Paketbote.brush_white, new Rectangle(update_points[point].Y * 40 + top.X, (update_points[point].X - 5) * 40 + top.Y, 40, 40));
                    }
                    else if (matrix[update_points[point].X, update_points[point].Y].type != enum_type.air)
                    {
                        frm_Paketbote.form_Graphics.FillRectangle(frm_Paketbote.brush_pkg, new Rectangle(update_points[point].Y * 40 + top.X, (update_points[point].X - 5) * 40 + top.Y, 40, 40));
                    }
                }
            }
        }
    }
}

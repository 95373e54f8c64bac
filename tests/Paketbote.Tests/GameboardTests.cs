/*
 * Tests of the board rules on a board built without any window. calculate_next_Gamestate is asked
 * whether a move can happen, update_next_Gamestate carries it out, and Board.Place puts placed
 * blocks in chosen cells as obstacles. The expected results read 0 as blocked, 1 as allowed and 2
 * as game over.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace Paketbote.Tests
{
    /// <summary>
    /// The rules of a board: moves, landing, game over, rotations and points.
    /// </summary>
    public class GameboardTests
    {
        /// <summary>
        /// Every board here uses the same size and screen position, and the package spawns around
        /// the given column.
        /// </summary>
        static Gameboard Spawn(enum_type type, int col)
        {
            var gb = new Gameboard(20, 10, new Point(10, 60));
            gb.spawn_Package(type, col);
            return gb;
        }

        [Fact]
        public void Sideways_moves_stop_at_the_borders_and_at_placed_blocks()
        {
            // Spawned at column 1 or 8, a T has no room to go further left or right, so the move
            // returns 0.
            Assert.Equal(0, Spawn(enum_type.T, 1).calculate_next_Gamestate("left"));
            Assert.Equal(0, Spawn(enum_type.T, 8).calculate_next_Gamestate("right"));

            var gb = Spawn(enum_type.T, 4);
            Assert.Equal(1, gb.calculate_next_Gamestate("right"));
            // A placed block at (4, 6) blocks the move right from column 4, and one at (4, 2)
            // blocks the move left the same way.
            Board.Place(gb, 4, 6);
            Assert.Equal(0, gb.calculate_next_Gamestate("right"));
            Board.Place(gb, 4, 2);
            Assert.Equal(0, gb.calculate_next_Gamestate("left"));
        }

        [Fact]
        public void A_package_lands_on_the_ground_and_a_stack_into_the_spawn_rows_ends_the_game()
        {
            var gb = Spawn(enum_type.O, 4);
            int steps = 0;
            while (gb.calculate_next_Gamestate("down") == 1)
            {
                gb.update_next_Gamestate("down");
                steps++;
            }
            // The O falls rows - 2 - 4 steps before resting above the ground row. For example, a
            // 26-row board gives 20 steps.
            Assert.Equal(gb.rows - 2 - 4, steps);
            Assert.Equal(0, gb.calculate_next_Gamestate("down"));

            var full = new Gameboard(20, 10, new Point(10, 60));
            // The column from row 5 down to just above the ground is filled. With nothing moving,
            // down still returns 1, but a package spawned onto the stack gives 2, which means game
            // over.
            for (int row = 5; row < full.rows - 1; row++)
                Board.Place(full, row, 4);
            Assert.Equal(1, full.calculate_next_Gamestate("down"));
            full.spawn_Package(enum_type.O, 4);
            Assert.Equal(2, full.calculate_next_Gamestate("down"));
        }

        [Fact]
        public void Rotations_are_blocked_at_a_border_and_by_placed_blocks()
        {
            Assert.Equal(0, Spawn(enum_type.I, 8).calculate_next_Gamestate("rotate_right"));
            Assert.Equal(0, Spawn(enum_type.I, 1).calculate_next_Gamestate("rotate_left"));

            var gb = Spawn(enum_type.T, 4);
            Assert.Equal(1, gb.calculate_next_Gamestate("rotate_right"));
            // A placed block at (5, 4) occupies a cell the T's right turn needs.
            Board.Place(gb, 5, 4);
            Assert.Equal(0, gb.calculate_next_Gamestate("rotate_right"));
        }

        [Fact]
        public void A_right_then_left_rotation_brings_back_the_same_four_cells_for_every_shape()
        {
            // The loop relies on T through O being consecutive enum values.
            for (enum_type type = enum_type.T; type <= enum_type.O; type++)
            {
                var gb = Spawn(type, 4);
                // Six rows down moves the package clear of the spawn rows before it turns.
                for (int down = 0; down < 6; down++)
                    gb.update_next_Gamestate("down");
                for (int turn = 0; turn < 4; turn++)
                {
                    var before = Board.Moving(gb);
                    Assert.Equal(1, gb.calculate_next_Gamestate("rotate_right"));
                    gb.update_next_Gamestate("rotate_right");
                    Assert.Equal(4, Board.Moving(gb).Count);
                    // Only the O keeps its cells after a right turn; every other shape must change
                    // them.
                    Assert.Equal(type == enum_type.O, before.SequenceEqual(Board.Moving(gb)));
                    Assert.Equal(1, gb.calculate_next_Gamestate("rotate_left"));
                    gb.update_next_Gamestate("rotate_left");
                    Assert.Equal(before, Board.Moving(gb));
                    // A final right turn advances the orientation, so the four passes cover all
                    // four orientations.
                    gb.update_next_Gamestate("rotate_right");
                }
            }
        }

        [Fact]
        public void Stopping_freezes_the_package_and_returns_a_cell_with_its_points()
        {
            // These are the points each shape must carry when it stops.
            var points = new Dictionary<enum_type, int>
            {
                { enum_type.T, 2 }, { enum_type.L, 4 }, { enum_type.J, 4 }, { enum_type.Z, 3 },
                { enum_type.S, 3 }, { enum_type.I, 2 }, { enum_type.O, 2 }
            };
            foreach (var shape in points)
            {
                var gb = Spawn(shape.Key, 4);
                // stop_moving_Blocks places every moving cell and returns a cell that carries the
                // shape's type and points.
                Package stopped = gb.stop_moving_Blocks();
                Assert.Equal(shape.Value, stopped.points);
                Assert.Equal(shape.Key, stopped.type);
                Assert.Equal(enum_state.placed, stopped.state);
                Assert.Empty(Board.Moving(gb));
            }
        }
    }
}

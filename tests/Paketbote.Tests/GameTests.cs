/*
 * Tests that open the game window the way the start menu does, then drive it through reflection:
 * menu items are clicked, timer tick handlers and key handling are invoked directly, and the board
 * is read back through the Board helpers. Open registers the start form in Program.frm_load and
 * invokes a tile handler. Each test then finds the new window in the start form's frm_Game field.
 * Each body runs inside Ui.Run and disposes its windows at the end, except the quit test, where
 * the menu item itself is expected to dispose both windows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Paketbote.Properties;
using Xunit;

namespace Paketbote.Tests
{
    /// <summary>
    /// The game window as the start menu opens it, driven through its menu items, timer ticks
    /// and keys.
    /// </summary>
    public class GameTests
    {
        /// <summary>
        /// The start form is registered and shown before the tile handler runs, because the
        /// main-menu test expects this same form to be shown again later.
        /// </summary>
        static frm_Paketbote Open(frm_Start start, string tile)
        {
            Program.frm_load = start;
            start.Show();
            Ui.Click(start, tile);
            return Ui.Get<frm_Paketbote>(start, "frm_Game");
        }

        /// <summary>
        /// The timer is looked up by name, so player 1 uses timer_1 and player 2 uses timer_2.
        /// </summary>
        static Timer Timer(Form game, int player)
        {
            return Ui.Get<Timer>(game, "timer_" + player);
        }

        [Fact]
        public void Single_player_package_spawns_hidden_falls_each_tick_and_a_hard_drop_scores()
        {
            Ui.Run(() =>
            {
                var start = new frm_Start();
                var game = Open(start, "pb_sp_Click");
                var gb = Ui.Get<Gameboard>(game, "gb");
                // A 20-row setting yields 26 board rows. The extra rows hold the spawn area, where
                // the new package's four cells must all lie in rows 0 to 4.
                Assert.Equal(20 + 6, gb.rows);
                Assert.Equal(10, gb.cols);

                Ui.Menu(game, "tsm_new");
                Assert.True(Timer(game, 1).Enabled);
                // A new game moves the package one row every 500 ms tick.
                Assert.Equal(500, Timer(game, 1).Interval);
                var spawned = Board.Moving(gb);
                Assert.Equal(4, spawned.Count);
                Assert.All(spawned, cell => Assert.True(cell.Item1 < 5));

                // Calling the tick handler directly moves every moving cell down by exactly one
                // row, with its column unchanged.
                Ui.Call(game, "timer_1_Tick", null, EventArgs.Empty);
                Assert.Equal(spawned.Select(c => Tuple.Create(c.Item1 + 1, c.Item2)), Board.Moving(gb));

                // The type is read one row lower because the tick has already moved the package.
                enum_type type = gb.matrix[spawned[0].Item1 + 1, spawned[0].Item2].type;
                Settings.Default.mode_classic_sp = true;
                // In classic mode the down key drops the package at once. Its last cell in scan
                // order lands on row rows - 2 (24 of 26), just above the ground, and is placed.
                // The shape's points are shown as the score, and a new four-cell package spawns.
                Ui.Key(game, Settings.Default.key_sp_down);
                Assert.Equal(type, gb.matrix[gb.rows - 2, spawned.Last().Item2].type);
                Assert.Equal(enum_state.placed, gb.matrix[gb.rows - 2, spawned.Last().Item2].state);
                Assert.Equal(Package.get_Points(type).ToString(), Ui.Get<Label>(game, "lbl_score_val_1").Text);
                Assert.Equal(4, Board.Moving(gb).Count);
                game.Dispose();
                start.Dispose();
            });
        }

        [Fact]
        public void Two_players_get_the_same_packages_and_each_their_own_keys()
        {
            Ui.Run(() =>
            {
                var start = new frm_Start();
                var game = Open(start, "pb_mp_Click");
                var gb = Ui.Get<Gameboard>(game, "gb");
                var gb2 = Ui.Get<Gameboard>(game, "gb2");
                Ui.Menu(game, "tsm_new");
                Assert.True(Timer(game, 2).Enabled);
                // Both boards must start with the same package in the same cells.
                Assert.Equal(Board.Moving(gb), Board.Moving(gb2));

                // Whoever is ahead generates the next package and queues it for the other one.
                Func<Gameboard, int, Tuple<enum_type, string>> next = (board, player) =>
                {
                    // Clearing the board first leaves only the new package moving, so its first
                    // cell's type and the full cell list identify the package.
                    board.clear_Gameboard();
                    game.spawn_Package_RND(player);
                    var cells = Board.Moving(board);
                    return Tuple.Create(board.matrix[cells[0].Item1, cells[0].Item2].type, string.Join(" ", cells));
                };
                // Player 1 draws two packages ahead, so player 2 must get the same two, in order,
                // from the queue. Then player 2 is one ahead, and player 1 must receive that
                // package.
                var ahead_1 = new[] { next(gb, 1), next(gb, 1) };
                Assert.Equal(ahead_1, new[] { next(gb2, 2), next(gb2, 2) });
                var ahead_2 = next(gb2, 2);
                Assert.Equal(ahead_2, next(gb, 1));

                gb.clear_Gameboard();
                gb2.clear_Gameboard();
                // The same T at the same column on both boards makes the key effects directly
                // comparable.
                gb.spawn_Package(enum_type.T, 4);
                gb2.spawn_Package(enum_type.T, 4);
                var cells1 = Board.Moving(gb);
                var cells2 = Board.Moving(gb2);
                // The player 2 left key must move only gb2, one column left, and leave gb as it
                // was.
                Ui.Key(game, Settings.Default.key_mp_left);
                Assert.Equal(cells1, Board.Moving(gb));
                Assert.Equal(cells2.Select(c => Tuple.Create(c.Item1, c.Item2 - 1)), Board.Moving(gb2));
                // The single-player right key drives player 1's board in a two-player game.
                Ui.Key(game, Settings.Default.key_sp_right);
                Assert.Equal(cells1.Select(c => Tuple.Create(c.Item1, c.Item2 + 1)), Board.Moving(gb));
                game.Dispose();
                start.Dispose();
            });
        }

        [Fact]
        public void Pause_through_the_menu_and_the_P_key_stops_timers_and_keys()
        {
            Ui.Run(() =>
            {
                var start = new frm_Start();
                var game = Open(start, "pb_sp_Click");
                var gb = Ui.Get<Gameboard>(game, "gb");
                var pause = Ui.Get<ToolStripMenuItem>(game, "tsm_pause");
                Ui.Menu(game, "tsm_new");

                // Pausing through the menu disables the timer and switches the item text from
                // "Pausieren" to "Fortsetzen".
                pause.PerformClick();
                Assert.False(Timer(game, 1).Enabled);
                Assert.Equal("Fortsetzen", pause.Text);
                var cells = Board.Moving(gb);
                // While paused, keys are ignored, so the moving cells stay where they are.
                Ui.Key(game, Settings.Default.key_sp_down);
                Assert.Equal(cells, Board.Moving(gb));

                // P toggles pause like the menu item. It restarts the timer, clears stop_Key_Input
                // and restores the item text, and a second P pauses again.
                Ui.Key(game, Keys.P);
                Assert.True(Timer(game, 1).Enabled);
                Assert.False(gb.stop_Key_Input);
                Assert.Equal("Pausieren", pause.Text);
                Ui.Key(game, Keys.P);
                Assert.False(Timer(game, 1).Enabled);
                game.Dispose();
                start.Dispose();
            });
        }

        [Fact]
        public void Main_menu_closes_the_game_and_shows_the_start_menu_again()
        {
            Ui.Run(() =>
            {
                var start = new frm_Start();
                var game = Open(start, "pb_sp_Click");
                Assert.False(start.Visible);
                Ui.Menu(game, "tsm_new");

                // Main menu must dispose the game window and stop its timer, then show the same
                // start form again rather than a new one.
                Ui.Menu(game, "tsm_menu");
                Assert.True(game.IsDisposed);
                Assert.False(Timer(game, 1).Enabled);
                Assert.False(start.IsDisposed);
                Assert.True(start.Visible);

                // A second tile click must create a fresh game window in frm_Game.
                Ui.Click(start, "pb_mp_Click");
                var second = Ui.Get<frm_Paketbote>(start, "frm_Game");
                Assert.NotSame(game, second);
                Assert.True(second.Visible);
                second.Dispose();
                start.Dispose();
            });
        }

        [Fact]
        public void Info_opens_an_AboutBox_at_the_game_window_with_name_and_version()
        {
            Ui.Run(() =>
            {
                var start = new frm_Start();
                var game = Open(start, "pb_sp_Click");
                // The about box is kept in the game form's frm_About field and placed at the game
                // window's Location.
                Ui.Menu(game, "tsm_about");
                var about = Ui.Get<AboutBox>(game, "frm_About");
                Assert.True(about.Visible);
                Assert.Equal(game.Location, about.Location);
                var texts = about.Controls.Cast<Control>().Select(c => c.Text).ToList();
                Assert.Contains("Paketbote", texts);
                Assert.Contains("Version 1.0.0.0", texts);

                // Pressing OK must dispose the about box.
                about.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                Assert.True(about.IsDisposed);
                game.Dispose();
                start.Dispose();
            });
        }

        [Fact]
        public void Quit_stops_the_timers_and_closes_every_window()
        {
            Ui.Run(() =>
            {
                var start = new frm_Start();
                var game = Open(start, "pb_mp_Click");
                Ui.Menu(game, "tsm_new");

                // Quit must stop both timers and dispose the game window and the start form.
                Ui.Menu(game, "tsm_quit");
                Assert.False(Timer(game, 1).Enabled);
                Assert.False(Timer(game, 2).Enabled);
                Assert.True(game.IsDisposed);
                Assert.True(start.IsDisposed);
            });
        }
    }
}

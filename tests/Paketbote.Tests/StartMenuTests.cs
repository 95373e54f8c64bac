/*
 * Tests of the start menu and its controls, each run inside Ui.Run. They check that the key
 * buttons show the saved bindings through frm_KeyListener.translate_key, and that hover colors and
 * the custom_Button border follow the mouse. They also check that the key listener saves only a
 * supported key confirmed with Enter, and that switching to modern mode is saved and changes the
 * down key. Tests that change settings run inside SettingsGuard, which writes the earlier values
 * back and saves them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Paketbote.Properties;
using Xunit;

namespace Paketbote.Tests
{
    /// <summary>
    /// The start menu: its key buttons, board settings, key listener and mode switches.
    /// </summary>
    public class StartMenuTests
    {
        /// <summary>
        /// Each slot is the suffix of both a button field (btn_) and a setting (key_), so one loop
        /// checks all eight.
        /// </summary>
        static readonly string[] slots = { "sp_left", "sp_right", "sp_up", "sp_down", "mp_left", "mp_right", "mp_up", "mp_down" };

        [Fact]
        public void Start_menu_shows_the_bound_keys_and_a_20_by_10_board()
        {
            Ui.Run(() =>
            {
                var start = new frm_Start();
                start.Show();
                foreach (string slot in slots)
                    Assert.Equal(frm_KeyListener.translate_key((Keys)Settings.Default["key_" + slot]), Ui.Get<custom_Button>(start, "btn_" + slot).Text);
                Assert.Equal("20", Ui.Get<ComboBox>(start, "cmb_rows").Text);
                Assert.Equal("10", Ui.Get<ComboBox>(start, "cmb_cols").Text);

                // The hover handlers are invoked directly. The label must turn orange on enter and
                // return to its normal color on leave.
                Ui.Click(start, "pb_sp_MouseEnter");
                Assert.Equal(Color.FromArgb(255, 152, 0), Ui.Get<Label>(start, "lbl_sp").ForeColor);
                Ui.Click(start, "pb_sp_MouseLeave");
                Assert.Equal(Color.FromArgb(64, 64, 64), Ui.Get<Label>(start, "lbl_sp").ForeColor);
                start.Dispose();
            });
        }

        [Fact]
        public void Key_button_repaints_with_an_orange_border_on_mouse_enter_and_clears_it_on_leave()
        {
            Ui.Run(() =>
            {
                var form = new Form();
                // A bare form hosts only this button, so the drawn pixels come from the button
                // alone.
                var button = new custom_Button("A", Point.Empty, new Size(50, 50));
                form.Controls.Add(button);
                form.Show();
                int repaints = 0;
                button.Invalidated += (sender, e) => repaints++;
                Func<Color> border = () =>
                {
                    var bitmap = new Bitmap(50, 50);
                    button.DrawToBitmap(bitmap, new Rectangle(0, 0, 50, 50));
                    // Pixel (1, 25) lies on the left edge at mid height, where the border color is
                    // expected.
                    return bitmap.GetPixel(1, 25);
                };

                Ui.Call(button, "OnMouseEnter", EventArgs.Empty);
                // Mouse enter must both request a repaint and draw the border orange.
                Assert.NotEqual(0, repaints);
                Assert.Equal(Color.FromArgb(255, 152, 0).ToArgb(), border().ToArgb());
                repaints = 0;
                Ui.Call(button, "OnMouseLeave", EventArgs.Empty);
                Assert.NotEqual(0, repaints);
                Assert.Equal(Color.FromArgb(64, 64, 64).ToArgb(), border().ToArgb());
                form.Dispose();
            });
        }

        [Fact]
        public void Key_listener_saves_a_supported_key_on_Enter_and_keeps_the_old_one_otherwise()
        {
            Ui.Run(() =>
            {
                using (new SettingsGuard())
                {
                    // This sets a known starting binding; SettingsGuard restores the stored one
                    // afterwards.
                    Settings.Default.key_sp_left = Keys.Left;
                    var start = new frm_Start();
                    start.Show();
                    Func<Keys, frm_KeyListener> press = key =>
                    {
                        // Clicking the key button opens a listener, stored in frm_Key, and the
                        // pressed key is delivered through its key-up handler.
                        Ui.Get<custom_Button>(start, "btn_sp_left").PerformClick();
                        var listener = Ui.Get<frm_KeyListener>(start, "frm_Key");
                        Ui.Call(listener, "OnKeyUp", new KeyEventArgs(key));
                        return listener;
                    };

                    // F is supported: the listener shows it, Enter disposes the listener, and the
                    // start button then shows F.
                    var first = press(Keys.F);
                    Assert.Equal("F", Ui.Get<custom_Button>(first, "btn_key_input").Text);
                    Ui.Call(first, "OnKeyUp", new KeyEventArgs(Keys.Return));
                    Assert.True(first.IsDisposed);
                    Assert.Equal("F", Ui.Get<custom_Button>(start, "btn_sp_left").Text);

                    // F5 is not supported, so the listener shows empty text. After Enter and a
                    // Reload, the saved key is still F, which proves the first Enter saved it.
                    var second = press(Keys.F5);
                    Assert.Equal("", Ui.Get<custom_Button>(second, "btn_key_input").Text);
                    Ui.Call(second, "OnKeyUp", new KeyEventArgs(Keys.Return));
                    Settings.Default.Reload();
                    Assert.Equal(Keys.F, Settings.Default.key_sp_left);
                    Assert.Equal("F", Ui.Get<custom_Button>(start, "btn_sp_left").Text);
                    start.Dispose();
                }
            });
        }

        [Fact]
        public void Modern_switch_is_saved_and_makes_the_down_key_rotate_left()
        {
            Ui.Run(() =>
            {
                using (new SettingsGuard())
                {
                    Settings.Default.mode_classic_sp = true;
                    var start = new frm_Start();
                    start.Show();
                    // Clicking the switch turns single player to modern mode and saves the change
                    // at once, as the Reload shows.
                    Ui.Call(Ui.Get<custom_ToggleSwitch>(start, "ts_sp"), "OnClick", EventArgs.Empty);
                    Settings.Default.Reload();
                    Assert.False(Settings.Default.mode_classic_sp);

                    Ui.Click(start, "pb_sp_Click");
                    var game = Ui.Get<frm_Paketbote>(start, "frm_Game");
                    Ui.Menu(game, "tsm_new");
                    var gb = Ui.Get<Gameboard>(game, "gb");
                    gb.clear_Gameboard();
                    gb.spawn_Package(enum_type.T, 4);
                    // In modern mode the down key turns the T left, from orientation zero to
                    // three, without dropping it. Four cells still move and the score stays 0.
                    Ui.Key(game, Settings.Default.key_sp_down);
                    Assert.Equal(enum_orientation.three, Board.Center(gb).orientation);
                    Assert.Equal(4, Board.Moving(gb).Count);
                    Assert.Equal("0", Ui.Get<Label>(game, "lbl_score_val_1").Text);
                    game.Dispose();
                    start.Dispose();
                }
            });
        }
    }
}

/*
 * Shows a small dialog that captures one replacement key for the setting named by the caller. The
 * form has KeyPreview on, so it receives every key release. Any key other than Enter updates the
 * big button's label and the pending key. Enter writes the pending key into the matching setting,
 * saves the settings and closes the dialog. A key with no label becomes Keys.None and is not
 * stored.
 */
using System.Windows.Forms;
using Paketbote.Properties;
using System.Drawing;

namespace Paketbote
{
    public partial class frm_KeyListener : Form
    {
        private custom_Button btn_key_input;

        /// <summary>
        /// Selects which setting Enter writes. Only the eight names checked in the KeyUp handler
        /// have any effect.
        /// </summary>
        private string key_sel;
        /// <summary>
        /// Holds the pending key. It starts as the currently stored key, so pressing Enter at once
        /// saves the same value again.
        /// </summary>
        private Keys key_val;

        public frm_KeyListener(string key_sel, Keys key_val)
        {
            InitializeComponent();
            this.key_sel = key_sel;
            this.key_val = key_val;
            // The button is 50 × 50 and is centred horizontally on the form's outer Width, not its
            // client width. It starts out showing the current key.
            this.btn_key_input = new custom_Button(translate_key(key_val), new Point(this.Width / 2 - 25, 40), new Size(50, 50));
            this.Controls.Add(btn_key_input);
        }

        /// <summary>
        /// Returns the text shown on the button. Space and the arrow keys get symbols, number pad
        /// keys get their digit, and the listed letters keep their enum name. Every other key
        /// returns "", which the caller treats as "no usable key".
        /// </summary>
        public static string translate_key(Keys key) {
            // Starts from the enum name, so the letter cases can simply break and keep, for
            // example, "A".
            string translation = key.ToString();
            switch (key) {
                case Keys.Space:
                    translation = "▬";
                    break;
                case Keys.Left:
                    translation = "◄";
                    break;
                case Keys.Up:
                    translation = "▲";
                    break;
                case Keys.Right:
                    translation = "►";
                    break;
                case Keys.Down:
                    translation = "▼";
                    break;
                case Keys.NumPad0:
                    translation = "0";
                    break;
                case Keys.NumPad1:
                    translation = "1";
                    break;
                case Keys.NumPad2:
                    translation = "2";
                    break;
                case Keys.NumPad3:
                    translation = "3";
                    break;
                case Keys.NumPad4:
                    translation = "4";
                    break;
                case Keys.NumPad5:
                    translation = "5";
                    break;
                case Keys.NumPad6:
                    translation = "6";
                    break;
                case Keys.NumPad7:
                    translation = "7";
                    break;
                case Keys.NumPad8:
                    translation = "8";
                    break;
                case Keys.NumPad9:
                    translation = "9";
                    break;
                case Keys.A:
                    break;
                case Keys.B:
                    break;
                case Keys.C:
                    break;
                case Keys.D:
                    break;
                case Keys.E:
                    break;
                case Keys.F:
                    break;
                case Keys.G:
                    break;
                case Keys.H:
                    break;
                case Keys.I:
                    break;
                case Keys.J:
                    break;
                case Keys.K:
                    break;
                case Keys.L:
                    break;
                case Keys.M:
                    break;
                case Keys.N:
                    break;
                case Keys.O:
                    break;
                case Keys.Q:
                    break;
                case Keys.R:
                    break;
                case Keys.S:
                    break;
                case Keys.T:
                    break;
                case Keys.U:
                    break;
                case Keys.V:
                    break;
                case Keys.W:
                    break;
                case Keys.X:
                    break;
                case Keys.Y:
                    break;
                case Keys.Z:
                    break;
                // Any key not listed, for example the top-row digits or Shift, becomes an empty
                // string.
                default:
                    translation = "";
                    break;
            }
            return translation;
        }
        private void frm_KeyListener_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter is never stored as a binding because it only confirms the choice.
            if (e.KeyCode == Keys.Return) {
                switch (key_sel) {
                    case "sp_left":
                        // Keys.None means the last key pressed had no label, so the stored binding
                        // is left unchanged.
                        if (key_val != Keys.None) {
                            Settings.Default.key_sp_left = key_val;
                        }
                        break;
                    case "sp_right":
                        if (key_val != Keys.None) {
                            Settings.Default.key_sp_right = key_val;
                        }
                        break;
                    case "sp_up":
                        if (key_val != Keys.None) {
                            Settings.Default.key_sp_up = key_val;
                        }
                        break;
                    case "sp_down":
                        if (key_val != Keys.None) {
                            Settings.Default.key_sp_down = key_val;
                        }
                        break;
                    case "mp_left":
                        if (key_val != Keys.None) {
                            Settings.Default.key_mp_left = key_val;
                        }
                        break;
                    case "mp_right":
                        if (key_val != Keys.None) {
                            Settings.Default.key_mp_right = key_val;
                        }
                        break;
                    case "mp_up":
                        if (key_val != Keys.None) {
                            Settings.Default.key_mp_up = key_val;
                        }
                        break;
                    case "mp_down":
                        if (key_val != Keys.None) {
                            Settings.Default.key_mp_down = key_val;
                        }  
                        break;
                }
                // Save runs even when key_sel matches no case, and then the dialog closes.
                Settings.Default.Save();
                Close();
            } else {  
                btn_key_input.Text = translate_key(e.KeyCode);
                // An empty label marks the key as unusable, so Enter afterwards saves nothing. For
                // example, pressing Shift shows a blank button and keeps the old binding.
                if (btn_key_input.Text == "") {
                    key_val = Keys.None;
                } else  {
                    key_val = e.KeyCode;
                }
            }

        }
    }
}

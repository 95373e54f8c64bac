/*
 * Strongly typed user settings for the eight movement keys and the two mode flags, stored through
 * ApplicationSettingsBase under the same names as their properties. Default is one shared
 * synchronized instance, so the start menu and the game read and write the same values. Changes
 * stay in memory until Save() is called, and Reload() brings back the stored values. The player 1
 * keys also serve single player, and the player 2 keys default to the letters A, D, W and S.
 */
using System.Configuration;
using System.Windows.Forms;

namespace Paketbote.Properties
{
    /// <summary>
    /// Key bindings and classic/modern modes. Every value is user-scoped, so Save() keeps it for
    /// the next start of the program.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is locked. The tests
        /// touch these settings from a new thread for each case.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        //Player 1 (and single player)
        [UserScopedSetting]
        [DefaultSettingValue("Left")]
        public Keys key_sp_left
        {
            // The indexer key is the property name, which is the name the value is stored under.
            // The value is already a Keys, parsed from the default string, so the cast does no
            // conversion.
            get { return (Keys)this["key_sp_left"]; }
            set { this["key_sp_left"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Right")]
        public Keys key_sp_right
        {
            get { return (Keys)this["key_sp_right"]; }
            set { this["key_sp_right"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Up")]
        public Keys key_sp_up
        {
            get { return (Keys)this["key_sp_up"]; }
            set { this["key_sp_up"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Down")]
        public Keys key_sp_down
        {
            get { return (Keys)this["key_sp_down"]; }
            set { this["key_sp_down"] = value; }
        }

        //Player 2
        [UserScopedSetting]
        [DefaultSettingValue("A")]
        public Keys key_mp_left
        {
            get { return (Keys)this["key_mp_left"]; }
            set { this["key_mp_left"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("D")]
        public Keys key_mp_right
        {
            get { return (Keys)this["key_mp_right"]; }
            set { this["key_mp_right"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("W")]
        public Keys key_mp_up
        {
            get { return (Keys)this["key_mp_up"]; }
            set { this["key_mp_up"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("S")]
        public Keys key_mp_down
        {
            get { return (Keys)this["key_mp_down"]; }
            set { this["key_mp_down"] = value; }
        }

        //Modes: classic means the down key drops the package
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool mode_classic_sp
        {
            // When true, the down key drops the package. When false, the start menu test expects
            // the down key to rotate the package left instead.
            get { return (bool)this["mode_classic_sp"]; }
            set { this["mode_classic_sp"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool mode_classic_mp
        {
            get { return (bool)this["mode_classic_mp"]; }
            set { this["mode_classic_mp"] = value; }
        }
    }
}

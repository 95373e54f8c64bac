using System.Drawing;
using System.Resources;

namespace Paketbote.Properties
{
    /// <summary>
    /// Typed access to the images in Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("Paketbote.Properties.Resources", typeof(Resources).Assembly);

        private static Bitmap get_Bitmap(string name)
        {
            return (Bitmap)resourceMan.GetObject(name);
        }

        internal static Bitmap icon_game { get { return get_Bitmap("icon_game"); } }

        internal static Bitmap icon_new { get { return get_Bitmap("icon_new"); } }

        internal static Bitmap icon_pause { get { return get_Bitmap("icon_pause"); } }

        internal static Bitmap icon_play { get { return get_Bitmap("icon_play"); } }

        internal static Bitmap icon_menu { get { return get_Bitmap("icon_menu"); } }

        internal static Bitmap icon_about { get { return get_Bitmap("icon_about"); } }

        internal static Bitmap icon_exit { get { return get_Bitmap("icon_exit"); } }

        internal static Bitmap icon_pkg { get { return get_Bitmap("icon_pkg"); } }

        internal static Bitmap icon_sp_default { get { return get_Bitmap("icon_sp_default"); } }

        internal static Bitmap icon_sp_color { get { return get_Bitmap("icon_sp_color"); } }

        internal static Bitmap icon_mp_default { get { return get_Bitmap("icon_mp_default"); } }

        internal static Bitmap icon_mp_color { get { return get_Bitmap("icon_mp_color"); } }

        internal static Bitmap icon_classic { get { return get_Bitmap("icon_classic"); } }

        internal static Bitmap icon_slow { get { return get_Bitmap("icon_slow"); } }

        internal static Bitmap icon_fast { get { return get_Bitmap("icon_fast"); } }
    }
}

/*
 * Builds a fixed-size info window entirely in code: one label shows the assembly's product name,
 * one shows "Version " plus the assembly version, and an OK button closes the window. The start
 * position is manual, so the window opens at whatever Location the caller set before showing it.
 * The game tests expect it to open at the game window's position.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Paketbote
{
    /// <summary>
    /// Info window with the program's name and version as the assembly states them; the caller
    /// sets Location, so the window opens where it is told.
    /// </summary>
    public class AboutBox : Form
    {
        private Label lbl_name;
        private Label lbl_version;
        private Button btn_ok;

        public AboutBox()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            lbl_name = new Label();
            lbl_name.AutoSize = true;
            lbl_name.Font = new Font("Segoe UI", 18F, FontStyle.Bold);
            lbl_name.ForeColor = Color.FromArgb(64, 64, 64);
            lbl_name.Location = new Point(12, 9);
            // The product text comes from the assembly's AssemblyProduct attribute, which the Info
            // test expects to read "Paketbote".
            lbl_name.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;

            lbl_version = new Label();
            lbl_version.AutoSize = true;
            lbl_version.Font = new Font("Segoe UI", 12F);
            lbl_version.Location = new Point(14, 50);
            lbl_version.Text = "Version " + assembly.GetName().Version;

            btn_ok = new Button();
            btn_ok.Location = new Point(200, 90);
            btn_ok.Size = new Size(75, 28);
            btn_ok.Text = "OK";
            btn_ok.Click += btn_ok_Click;

            // AcceptButton makes Enter press OK, so the window can be closed from the keyboard
            // alone.
            AcceptButton = btn_ok;
            BackColor = Color.White;
            ClientSize = new Size(290, 130);
            Controls.Add(lbl_name);
            Controls.Add(lbl_version);
            Controls.Add(btn_ok);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            // Manual keeps the caller's Location. The other start positions would place the window
            // themselves.
            StartPosition = FormStartPosition.Manual;
            Text = "Info";
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

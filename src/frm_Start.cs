/*
 * Shows the start screen from which a one- or two-player game is launched, each side with four
 * remappable keys and a classic/modern toggle. Toggle states and key bindings live in
 * Properties.Settings.Default: toggles write and save on every change, while a key button opens a
 * frm_KeyListener given the binding name and current key, and when that window closes update_Keys
 * rereads all bindings to refresh the captions. Clicking a player icon builds a frm_Paketbote from
 * the row and column combo boxes and the speed trackbar, shows it and hides this form. Toggles and
 * key buttons are created in the constructor and positioned relative to designer panels, so
 * InitializeComponent has to run before them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Paketbote
{
    public class frm_Start : Form
    {
        /// <summary>
        /// Most recently started game window; each start click replaces it.
        /// </summary>
        private Form frm_Game;
        /// <summary>
        /// Most recently opened key listener; every key-button click overwrites it with a new
        /// window, so earlier ones stay open but lose this reference.
        /// </summary>
        private Form frm_Key;

        /// <summary>
        /// Key buttons are built in the constructor rather than the designer, with captions taken
        /// from the stored bindings.
        /// </summary>
        private custom_Button btn_sp_left;
        private custom_Button btn_sp_right;
        private custom_Button btn_sp_up;
        private custom_Button btn_sp_down;

        private custom_Button btn_mp_left;
        private custom_Button btn_mp_right;
        private custom_Button btn_mp_up;
        private custom_Button btn_mp_down;

        /// <summary>
        /// Checked means modern mode, the inverse of the stored mode_classic flags.
        /// </summary>
        private custom_ToggleSwitch ts_sp = new custom_ToggleSwitch();
        private custom_ToggleSwitch ts_mp = new custom_ToggleSwitch();

        private System.ComponentModel.IContainer components;
        private PictureBox pb_sp;
        private PictureBox pb_mp;
        private Label lbl_sp;
        private Label lbl_mp;
        private Panel panel_sp_outer;
        private Panel panel_mp_outer;
        private Panel panel_sp_inner;
        private Panel panel_mp_inner;
        private ToolTip tooltip;
        private ComboBox cmb_rows;
        private ComboBox cmb_cols;
        private TrackBar trackbar_speed;
        private Label lbl_settings;
        private Label lbl_rows;
        private Label lbl_cols;
        private Label lbl_speed;
        private PictureBox pb_fast;
        private PictureBox pb_slow;
        private PictureBox pb_sp_classic;
        private PictureBox pb_sp_modern;
        private PictureBox pb_mp_classic;
        private PictureBox pb_mp_modern;


        public frm_Start()
        {
            // Must come first: the layout below reads panel_sp_outer and panel_mp_outer, and
            // tooltip is created here.
            InitializeComponent();
            // Handlers are attached before Checked is loaded, so if that assignment raises
            // CheckedChanged the handler just writes the same inverted value back and saves.
            ts_sp.CheckedChanged += ts_sp_CheckedChanged;
            ts_mp.CheckedChanged += ts_mp_CheckedChanged;
            ts_sp.Checked = !Properties.Settings.Default.mode_classic_sp;
            ts_mp.Checked = !Properties.Settings.Default.mode_classic_mp;

            // Each toggle sits 40 px right of its panel's left edge at y 350; panel_sp_outer at x
            // 42 puts ts_sp at x 82.
            ts_sp.Location = new Point(panel_sp_outer.Location.X + 40, 350);
            ts_sp.Width = 80; ts_sp.Height = 30;
            ts_mp.Location = new Point(panel_mp_outer.Location.X + 40, 350);
            ts_mp.Width = 80; ts_mp.Height = 30;

            Controls.Add(ts_sp);
            Controls.Add(ts_mp);

            // Mode icons flank each toggle: the 30 px classic icon 35 px to the left leaves a 5 px
            // gap, the modern icon starts 5 px past the right edge; for ts_sp at x 82, width 80,
            // that gives 47 and 167.
            this.pb_sp_classic.Location = new Point(ts_sp.Location.X - 35, ts_sp.Location.Y);
            this.pb_sp_modern.Location = new Point(ts_sp.Location.X + ts_sp.Width + 5, ts_sp.Location.Y);
            this.pb_mp_classic.Location = new Point(ts_mp.Location.X - 35, ts_mp.Location.Y);
            this.pb_mp_modern.Location = new Point(ts_mp.Location.X + ts_mp.Width + 5, ts_mp.Location.Y);
            // These strings must equal existing items because both combo boxes are DropDownList;
            // the start handlers later parse Text with Convert.ToInt32, which relies on a
            // selection being present.
            cmb_rows.SelectedItem = "20";
            cmb_cols.SelectedItem = "10";

            // The 50 px buttons form an arrow cross under each panel: left at the panel's x, up
            // and down at +55, right at +110, the bottom row 230 px below the panel top and up 55
            // px above it.
            btn_sp_left  = new custom_Button( frm_KeyListener.translate_key(Properties.Settings.Default.key_sp_left),  new Point(panel_sp_outer.Location.X, panel_sp_outer.Location.Y + 230),        new Size(50, 50));
            btn_sp_right = new custom_Button( frm_KeyListener.translate_key(Properties.Settings.Default.key_sp_right), new Point(panel_sp_outer.Location.X + 110, panel_sp_outer.Location.Y + 230), new Size(50, 50));
            btn_sp_up    = new custom_Button( frm_KeyListener.translate_key(Properties.Settings.Default.key_sp_up),    new Point(panel_sp_outer.Location.X + 55, panel_sp_outer.Location.Y + 175),  new Size(50, 50));
            btn_sp_down  = new custom_Button(frm_KeyListener.translate_key(Properties.Settings.Default.key_sp_down), new Point(panel_sp_outer.Location.X + 55, panel_sp_outer.Location.Y + 230), new Size(50, 50));

            btn_mp_left  = new custom_Button(frm_KeyListener.translate_key(Properties.Settings.Default.key_mp_left), new Point(panel_mp_outer.Location.X, panel_mp_outer.Location.Y + 230), new Size(50, 50));
            btn_mp_right = new custom_Button(frm_KeyListener.translate_key(Properties.Settings.Default.key_mp_right), new Point(panel_mp_outer.Location.X + 110, panel_mp_outer.Location.Y + 230), new Size(50, 50));
            btn_mp_up    = new custom_Button(frm_KeyListener.translate_key(Properties.Settings.Default.key_mp_up),    new Point(panel_mp_outer.Location.X + 55, panel_mp_outer.Location.Y + 175), new Size(50, 50));
            btn_mp_down  = new custom_Button(frm_KeyListener.translate_key(Properties.Settings.Default.key_mp_down),   new Point(panel_mp_outer.Location.X + 55, panel_mp_outer.Location.Y + 230), new Size(50, 50));

            // Each button opens a listener for its own binding name only.
            btn_sp_left.Click += btn_sp_left_Click;
            btn_sp_right.Click += btn_sp_right_Click;
            btn_sp_up.Click += btn_sp_up_Click;
            btn_sp_down.Click += btn_sp_down_Click;
            btn_mp_left.Click += btn_mp_left_Click;
            btn_mp_right.Click += btn_mp_right_Click;
            btn_mp_up.Click += btn_mp_up_Click;
            btn_mp_down.Click += btn_mp_down_Click;

            Controls.Add(btn_sp_left);
            Controls.Add(btn_sp_right);
            Controls.Add(btn_sp_up);
            Controls.Add(btn_sp_down);
            Controls.Add(btn_mp_left);
            Controls.Add(btn_mp_right);
            Controls.Add(btn_mp_up);
            Controls.Add(btn_mp_down);

            tooltip.SetToolTip(btn_sp_left, "Tastenbelegung für Links");
            tooltip.SetToolTip(btn_sp_right, "Tastenbelegung für Rechts");
            tooltip.SetToolTip(btn_sp_up, "Tastenbelegung für Drehen");
            tooltip.SetToolTip(btn_sp_down, "Tastenbelegung für Fallen lassen oder Links rotieren");
            tooltip.SetToolTip(btn_mp_left, "Tastenbelegung für Links");
            tooltip.SetToolTip(btn_mp_right, "Tastenbelegung für Rechts");
            tooltip.SetToolTip(btn_mp_up, "Tastenbelegung für Drehen");
            tooltip.SetToolTip(btn_mp_down, "Tastenbelegung für Fallen lassen oder Links rotieren");
            tooltip.SetToolTip(pb_sp, "Spiel für 1 Spieler starten!");
            tooltip.SetToolTip(pb_mp, "Spiel für 2 Spieler starten!");
            tooltip.SetToolTip(pb_slow, "Langsam");
            tooltip.SetToolTip(pb_fast, "Schnell");
            tooltip.SetToolTip(pb_sp_classic, "Taste nach unten lässt Block fallen");
            tooltip.SetToolTip(pb_sp_modern, "Taste nach unten rotiert Paket nach links");
            tooltip.SetToolTip(pb_mp_classic, "Taste nach unten lässt Block fallen");
            tooltip.SetToolTip(pb_mp_modern, "Taste nach unten rotiert Paket nach links");

            // Overrides designer colors so the start state matches the MouseLeave state: dark gray
            // (64,64,64) borders and labels, with the hover orange (255,152,0) used as combo text
            // color.
            this.panel_sp_outer.BackColor = Color.FromArgb(64, 64, 64);
            this.panel_mp_outer.BackColor = Color.FromArgb(64, 64, 64);
            this.lbl_sp.ForeColor = Color.FromArgb(64, 64, 64);
            this.lbl_mp.ForeColor = Color.FromArgb(64, 64, 64);
            this.panel_sp_inner.BackColor = Color.White;
            this.panel_mp_inner.BackColor = Color.White;
            this.cmb_rows.BackColor = Color.FromArgb(64, 64, 64);
            this.cmb_cols.BackColor = Color.FromArgb(64, 64, 64);
            this.cmb_rows.ForeColor = Color.FromArgb(255, 152, 0);
            this.cmb_cols.ForeColor = Color.FromArgb(255, 152, 0);
        }

        private void ts_sp_CheckedChanged(object sender, EventArgs e)
        {
            // Stored inverted because the setting records classic mode; Save persists it at once
            // so it survives a restart.
            Properties.Settings.Default.mode_classic_sp = !ts_sp.Checked;
            Properties.Settings.Default.Save();
        }

        private void ts_mp_CheckedChanged(object sender, EventArgs e)
        {
            // Same inversion and immediate save for the mp toggle.
            Properties.Settings.Default.mode_classic_mp = !ts_mp.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Show is non-modal, so this form stays usable while the listener is open; the listener
        /// gets the binding name and its current key, and its closing triggers the caption refresh.
        /// </summary>
        private void btn_sp_left_Click(object sender, EventArgs e)
        {
            frm_Key = new frm_KeyListener("sp_left", Properties.Settings.Default.key_sp_left);
            frm_Key.FormClosing += KeyListener_FormClosing;
            frm_Key.Show();
        }

        private void btn_sp_right_Click(object sender, EventArgs e)
        {
            frm_Key = new frm_KeyListener("sp_right", Properties.Settings.Default.key_sp_right);
            frm_Key.FormClosing += KeyListener_FormClosing;
            frm_Key.Show();
        }

        private void btn_sp_up_Click(object sender, EventArgs e)
        {
            frm_Key = new frm_KeyListener("sp_up", Properties.Settings.Default.key_sp_up);
            frm_Key.FormClosing += KeyListener_FormClosing;
            frm_Key.Show();
        }

        private void btn_sp_down_Click(object sender, EventArgs e)
        {
            frm_Key = new frm_KeyListener("sp_down", Properties.Settings.Default.key_sp_down);
            frm_Key.FormClosing += KeyListener_FormClosing;
            frm_Key.Show();
        }

        private void btn_mp_left_Click(object sender, EventArgs e)
        {
            frm_Key = new frm_KeyListener("mp_left", Properties.Settings.Default.key_mp_left);
            frm_Key.FormClosing += KeyListener_FormClosing;
            frm_Key.Show();
        }

        private void btn_mp_right_Click(object sender, EventArgs e)
        {
            frm_Key = new frm_KeyListener("mp_right", Properties.Settings.Default.key_mp_right);
            frm_Key.FormClosing += KeyListener_FormClosing;
            frm_Key.Show();
        }

        private void btn_mp_up_Click(object sender, EventArgs e)
        {
            frm_Key = new frm_KeyListener("mp_up", Properties.Settings.Default.key_mp_up);
            frm_Key.FormClosing += KeyListener_FormClosing;
            frm_Key.Show();
        }

        private void btn_mp_down_Click(object sender, EventArgs e)
        {
            frm_Key = new frm_KeyListener("mp_down", Properties.Settings.Default.key_mp_down);
            frm_Key.FormClosing += KeyListener_FormClosing;
            frm_Key.Show();
        }

        /// <summary>
        /// Runs while any listener is closing and refreshes all eight captions, not just the edited
        /// binding.
        /// </summary>
        private void KeyListener_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.update_Keys();
        }

        /// <summary>
        /// Rereads every binding from settings through translate_key, so captions show whatever the
        /// listener stored, or the old key if nothing changed.
        /// </summary>
        private void update_Keys()
        {
            btn_sp_left.Text    = frm_KeyListener.translate_key(Properties.Settings.Default.key_sp_left);
            btn_sp_right.Text   = frm_KeyListener.translate_key(Properties.Settings.Default.key_sp_right);
            btn_sp_up.Text      = frm_KeyListener.translate_key(Properties.Settings.Default.key_sp_up);
            btn_sp_down.Text    = frm_KeyListener.translate_key(Properties.Settings.Default.key_sp_down);
            btn_mp_left.Text    = frm_KeyListener.translate_key(Properties.Settings.Default.key_mp_left);
            btn_mp_right.Text   = frm_KeyListener.translate_key(Properties.Settings.Default.key_mp_right);
            btn_mp_up.Text      = frm_KeyListener.translate_key(Properties.Settings.Default.key_mp_up);
            btn_mp_down.Text    = frm_KeyListener.translate_key(Properties.Settings.Default.key_mp_down);
        }

        /// <summary>
        /// Passes false plus rows, columns and the trackbar value (100 to 500 in steps of 100);
        /// pb_mp_Click differs only by passing true. With the defaults that is 20 rows, 10 columns
        /// and 500.
        /// </summary>
        private void pb_sp_Click(object sender, EventArgs e)
        {
            frm_Game = new frm_Paketbote(false, Convert.ToInt32(cmb_rows.Text), Convert.ToInt32(cmb_cols.Text), this.trackbar_speed.Value);
            // Manual positioning puts the game window at this form's x and 50 px from the screen
            // top.
            frm_Game.StartPosition = FormStartPosition.Manual;
            frm_Game.Location = new Point(this.Location.X, 50);
            frm_Game.Show();
            // Hidden rather than closed: this is the form given to Application.Run, and closing it
            // would end the message loop.
            this.Hide();
        }

        private void pb_mp_Click(object sender, EventArgs e)
        {
            frm_Game = new frm_Paketbote(true, Convert.ToInt32(cmb_rows.Text), Convert.ToInt32(cmb_cols.Text), this.trackbar_speed.Value);
            frm_Game.StartPosition = FormStartPosition.Manual;
            frm_Game.Location = new Point(this.Location.X, 50);
            frm_Game.Show();
            this.Hide();
        }

        /// <summary>
        /// Draws a 5 px dark gray rule at y 450, just under the settings heading, which ends at y
        /// 446.
        /// </summary>
        private void frm_Start_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen_line = new Pen(Color.FromArgb(64, 64, 64), 5))
                e.Graphics.DrawLine(pen_line, new Point(0, 450), new Point(this.Width, 450));
        }

        /// <summary>
        /// The outer panel is 160 px with the 150 px inner panel inset 5 px, so recoloring the
        /// outer panel paints a 5 px orange frame; the icon swaps to its colored resource.
        /// </summary>
        private void pb_sp_MouseEnter(object sender, EventArgs e)
        {
            panel_sp_outer.BackColor = Color.FromArgb(255, 152, 0);
            panel_sp_inner.BackColor = Color.White;
            pb_sp.Image = Properties.Resources.icon_sp_color;
            lbl_sp.ForeColor = Color.FromArgb(255, 152, 0);
        }

        /// <summary>
        /// Restores the dark gray frame, default icon and label color set in the constructor.
        /// </summary>
        private void pb_sp_MouseLeave(object sender, EventArgs e)
        {
            panel_sp_outer.BackColor = Color.FromArgb(64, 64, 64);
            panel_sp_inner.BackColor = Color.White;
            pb_sp.Image = Properties.Resources.icon_sp_default;
            lbl_sp.ForeColor = Color.FromArgb(64, 64, 64);
        }

        private void pb_mp_MouseEnter(object sender, EventArgs e)
        {
            panel_mp_outer.BackColor = Color.FromArgb(255, 152, 0);
            panel_mp_inner.BackColor = Color.White;
            pb_mp.Image = Properties.Resources.icon_mp_color;
            lbl_mp.ForeColor = Color.FromArgb(255, 152, 0);
        }

        private void pb_mp_MouseLeave(object sender, EventArgs e)
        {
            panel_mp_outer.BackColor = Color.FromArgb(64, 64, 64);
            panel_mp_inner.BackColor = Color.White;
            pb_mp.Image = Properties.Resources.icon_mp_default;
            lbl_mp.ForeColor = Color.FromArgb(64, 64, 64);
        }

        /// <summary>
        /// components owns the tooltip, so disposing it also releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: cmb_rows offers 10 to 20, cmb_cols 5 to 15, the trackbar runs 100 to
        /// 500 in steps of 100 starting at 500, and the tooltip is added to components. Only the
        /// pb_sp and pb_mp click and hover handlers and the Paint handler are wired here; toggles
        /// and key buttons are wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Start));
            this.lbl_sp = new System.Windows.Forms.Label();
            this.lbl_mp = new System.Windows.Forms.Label();
            this.panel_sp_outer = new System.Windows.Forms.Panel();
            this.panel_sp_inner = new System.Windows.Forms.Panel();
            this.pb_sp = new System.Windows.Forms.PictureBox();
            this.panel_mp_outer = new System.Windows.Forms.Panel();
            this.panel_mp_inner = new System.Windows.Forms.Panel();
            this.pb_mp = new System.Windows.Forms.PictureBox();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.cmb_rows = new System.Windows.Forms.ComboBox();
            this.cmb_cols = new System.Windows.Forms.ComboBox();
            this.trackbar_speed = new System.Windows.Forms.TrackBar();
            this.lbl_settings = new System.Windows.Forms.Label();
            this.lbl_rows = new System.Windows.Forms.Label();
            this.lbl_cols = new System.Windows.Forms.Label();
            this.lbl_speed = new System.Windows.Forms.Label();
            this.pb_mp_modern = new System.Windows.Forms.PictureBox();
            this.pb_mp_classic = new System.Windows.Forms.PictureBox();
            this.pb_sp_modern = new System.Windows.Forms.PictureBox();
            this.pb_sp_classic = new System.Windows.Forms.PictureBox();
            this.pb_slow = new System.Windows.Forms.PictureBox();
            this.pb_fast = new System.Windows.Forms.PictureBox();
            this.panel_sp_outer.SuspendLayout();
            this.panel_sp_inner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_sp)).BeginInit();
            this.panel_mp_outer.SuspendLayout();
            this.panel_mp_inner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_mp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar_speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_mp_modern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_mp_classic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_sp_modern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_sp_classic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_slow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_fast)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_sp
            // 
            this.lbl_sp.AutoSize = true;
            this.lbl_sp.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_sp.Location = new System.Drawing.Point(63, 9);
            this.lbl_sp.Name = "lbl_sp";
            this.lbl_sp.Size = new System.Drawing.Size(114, 32);
            this.lbl_sp.TabIndex = 2;
            this.lbl_sp.Text = "1 Spieler";
            // 
            // lbl_mp
            // 
            this.lbl_mp.AutoSize = true;
            this.lbl_mp.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_mp.Location = new System.Drawing.Point(272, 9);
            this.lbl_mp.Name = "lbl_mp";
            this.lbl_mp.Size = new System.Drawing.Size(114, 32);
            this.lbl_mp.TabIndex = 3;
            this.lbl_mp.Text = "2 Spieler";
            // 
            // panel_sp_outer
            // 
            this.panel_sp_outer.Controls.Add(this.panel_sp_inner);
            this.panel_sp_outer.Location = new System.Drawing.Point(42, 44);
            this.panel_sp_outer.Name = "panel_sp_outer";
            this.panel_sp_outer.Size = new System.Drawing.Size(160, 160);
            this.panel_sp_outer.TabIndex = 4;
            // 
            // panel_sp_inner
            // 
            this.panel_sp_inner.Controls.Add(this.pb_sp);
            this.panel_sp_inner.Location = new System.Drawing.Point(5, 5);
            this.panel_sp_inner.Name = "panel_sp_inner";
            this.panel_sp_inner.Size = new System.Drawing.Size(150, 150);
            this.panel_sp_inner.TabIndex = 5;
            // 
            // pb_sp
            // 
            this.pb_sp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_sp.Image = Properties.Resources.icon_sp_default;
            this.pb_sp.Location = new System.Drawing.Point(0, 0);
            this.pb_sp.Name = "pb_sp";
            this.pb_sp.Size = new System.Drawing.Size(150, 150);
            this.pb_sp.TabIndex = 0;
            this.pb_sp.TabStop = false;
            this.pb_sp.Click += new System.EventHandler(this.pb_sp_Click);
            this.pb_sp.MouseEnter += new System.EventHandler(this.pb_sp_MouseEnter);
            this.pb_sp.MouseLeave += new System.EventHandler(this.pb_sp_MouseLeave);
            // 
            // panel_mp_outer
            // 
            this.panel_mp_outer.BackColor = System.Drawing.Color.White;
            this.panel_mp_outer.Controls.Add(this.panel_mp_inner);
            this.panel_mp_outer.Location = new System.Drawing.Point(249, 44);
            this.panel_mp_outer.Name = "panel_mp_outer";
            this.panel_mp_outer.Size = new System.Drawing.Size(160, 160);
            this.panel_mp_outer.TabIndex = 0;
            // 
            // panel_mp_inner
            // 
            this.panel_mp_inner.Controls.Add(this.pb_mp);
            this.panel_mp_inner.Location = new System.Drawing.Point(5, 5);
            this.panel_mp_inner.Name = "panel_mp_inner";
            this.panel_mp_inner.Size = new System.Drawing.Size(150, 150);
            this.panel_mp_inner.TabIndex = 0;
            // 
            // pb_mp
            // 
            this.pb_mp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_mp.Image = Properties.Resources.icon_mp_default;
            this.pb_mp.Location = new System.Drawing.Point(0, 0);
            this.pb_mp.Name = "pb_mp";
            this.pb_mp.Size = new System.Drawing.Size(150, 150);
            this.pb_mp.TabIndex = 1;
            this.pb_mp.TabStop = false;
            this.pb_mp.Click += new System.EventHandler(this.pb_mp_Click);
            this.pb_mp.MouseEnter += new System.EventHandler(this.pb_mp_MouseEnter);
            this.pb_mp.MouseLeave += new System.EventHandler(this.pb_mp_MouseLeave);
            // 
            // cmb_rows
            // 
            this.cmb_rows.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_rows.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_rows.FormattingEnabled = true;
            this.cmb_rows.Items.AddRange(new object[] {
            "20",
            "19",
            "18",
            "17",
            "16",
            "15",
            "14",
            "13",
            "12",
            "11",
            "10"});
            this.cmb_rows.Location = new System.Drawing.Point(172, 471);
            this.cmb_rows.Name = "cmb_rows";
            this.cmb_rows.Size = new System.Drawing.Size(50, 29);
            this.cmb_rows.TabIndex = 5;
            // 
            // cmb_cols
            // 
            this.cmb_cols.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_cols.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_cols.FormattingEnabled = true;
            this.cmb_cols.Items.AddRange(new object[] {
            "15",
            "14",
            "13",
            "12",
            "11",
            "10",
            "9",
            "8",
            "7",
            "6",
            "5"});
            this.cmb_cols.Location = new System.Drawing.Point(172, 527);
            this.cmb_cols.Name = "cmb_cols";
            this.cmb_cols.Size = new System.Drawing.Size(50, 29);
            this.cmb_cols.TabIndex = 6;
            // 
            // trackbar_speed
            // 
            this.trackbar_speed.LargeChange = 100;
            this.trackbar_speed.Location = new System.Drawing.Point(302, 512);
            this.trackbar_speed.Maximum = 500;
            this.trackbar_speed.Minimum = 100;
            this.trackbar_speed.Name = "trackbar_speed";
            this.trackbar_speed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trackbar_speed.Size = new System.Drawing.Size(104, 45);
            this.trackbar_speed.SmallChange = 100;
            this.trackbar_speed.TabIndex = 7;
            this.trackbar_speed.TickFrequency = 100;
            this.trackbar_speed.Value = 500;
            // 
            // lbl_settings
            // 
            this.lbl_settings.AutoSize = true;
            this.lbl_settings.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_settings.Location = new System.Drawing.Point(12, 414);
            this.lbl_settings.Name = "lbl_settings";
            this.lbl_settings.Size = new System.Drawing.Size(177, 32);
            this.lbl_settings.TabIndex = 8;
            this.lbl_settings.Text = "Einstellungen:";
            // 
            // lbl_rows
            // 
            this.lbl_rows.AutoSize = true;
            this.lbl_rows.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_rows.Location = new System.Drawing.Point(14, 474);
            this.lbl_rows.Name = "lbl_rows";
            this.lbl_rows.Size = new System.Drawing.Size(147, 21);
            this.lbl_rows.TabIndex = 9;
            this.lbl_rows.Text = "Anzahl an Reihen:";
            // 
            // lbl_cols
            // 
            this.lbl_cols.AutoSize = true;
            this.lbl_cols.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cols.Location = new System.Drawing.Point(14, 530);
            this.lbl_cols.Name = "lbl_cols";
            this.lbl_cols.Size = new System.Drawing.Size(152, 21);
            this.lbl_cols.TabIndex = 10;
            this.lbl_cols.Text = "Anzahl an Spalten:";
            // 
            // lbl_speed
            // 
            this.lbl_speed.AutoSize = true;
            this.lbl_speed.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_speed.Location = new System.Drawing.Point(286, 474);
            this.lbl_speed.Name = "lbl_speed";
            this.lbl_speed.Size = new System.Drawing.Size(141, 21);
            this.lbl_speed.TabIndex = 11;
            this.lbl_speed.Text = "Geschwindigkeit:";
            // 
            // pb_mp_modern
            // 
            this.pb_mp_modern.Image = ((System.Drawing.Image)(resources.GetObject("pb_mp_modern.Image")));
            this.pb_mp_modern.Location = new System.Drawing.Point(379, 355);
            this.pb_mp_modern.Name = "pb_mp_modern";
            this.pb_mp_modern.Size = new System.Drawing.Size(30, 30);
            this.pb_mp_modern.TabIndex = 22;
            this.pb_mp_modern.TabStop = false;
            // 
            // pb_mp_classic
            // 
            this.pb_mp_classic.Image = Properties.Resources.icon_classic;
            this.pb_mp_classic.Location = new System.Drawing.Point(249, 355);
            this.pb_mp_classic.Name = "pb_mp_classic";
            this.pb_mp_classic.Size = new System.Drawing.Size(30, 30);
            this.pb_mp_classic.TabIndex = 21;
            this.pb_mp_classic.TabStop = false;
            // 
            // pb_sp_modern
            // 
            this.pb_sp_modern.Image = ((System.Drawing.Image)(resources.GetObject("pb_sp_modern.Image")));
            this.pb_sp_modern.Location = new System.Drawing.Point(172, 355);
            this.pb_sp_modern.Name = "pb_sp_modern";
            this.pb_sp_modern.Size = new System.Drawing.Size(30, 30);
            this.pb_sp_modern.TabIndex = 20;
            this.pb_sp_modern.TabStop = false;
            // 
            // pb_sp_classic
            // 
            this.pb_sp_classic.Image = Properties.Resources.icon_classic;
            this.pb_sp_classic.Location = new System.Drawing.Point(42, 355);
            this.pb_sp_classic.Name = "pb_sp_classic";
            this.pb_sp_classic.Size = new System.Drawing.Size(30, 30);
            this.pb_sp_classic.TabIndex = 19;
            this.pb_sp_classic.TabStop = false;
            // 
            // pb_slow
            // 
            this.pb_slow.Image = Properties.Resources.icon_slow;
            this.pb_slow.Location = new System.Drawing.Point(275, 509);
            this.pb_slow.Name = "pb_slow";
            this.pb_slow.Size = new System.Drawing.Size(30, 30);
            this.pb_slow.TabIndex = 18;
            this.pb_slow.TabStop = false;
            // 
            // pb_fast
            // 
            this.pb_fast.Image = Properties.Resources.icon_fast;
            this.pb_fast.Location = new System.Drawing.Point(409, 509);
            this.pb_fast.Name = "pb_fast";
            this.pb_fast.Size = new System.Drawing.Size(30, 30);
            this.pb_fast.TabIndex = 17;
            this.pb_fast.TabStop = false;
            // 
            // frm_Start
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(457, 575);
            this.Controls.Add(this.pb_mp_modern);
            this.Controls.Add(this.pb_mp_classic);
            this.Controls.Add(this.pb_sp_modern);
            this.Controls.Add(this.pb_sp_classic);
            this.Controls.Add(this.pb_slow);
            this.Controls.Add(this.pb_fast);
            this.Controls.Add(this.lbl_speed);
            this.Controls.Add(this.lbl_cols);
            this.Controls.Add(this.lbl_rows);
            this.Controls.Add(this.lbl_settings);
            this.Controls.Add(this.trackbar_speed);
            this.Controls.Add(this.cmb_cols);
            this.Controls.Add(this.cmb_rows);
            this.Controls.Add(this.panel_mp_outer);
            this.Controls.Add(this.panel_sp_outer);
            this.Controls.Add(this.lbl_mp);
            this.Controls.Add(this.lbl_sp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_Start";
            this.Text = "Paketbote";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frm_Start_Paint);
            this.panel_sp_outer.ResumeLayout(false);
            this.panel_sp_inner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_sp)).EndInit();
            this.panel_mp_outer.ResumeLayout(false);
            this.panel_mp_inner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_mp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbar_speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_mp_modern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_mp_classic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_sp_modern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_sp_classic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_slow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_fast)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

namespace Paketbote
{
    partial class frm_Paketbote
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Paketbote));
            this.timer_1 = new System.Windows.Forms.Timer(this.components);
            this.menu = new System.Windows.Forms.MenuStrip();
            this.tsm_game = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_new = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_pause = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_about = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_quit = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_score_1 = new System.Windows.Forms.Label();
            this.lbl_score_val_1 = new System.Windows.Forms.Label();
            this.timer_2 = new System.Windows.Forms.Timer(this.components);
            this.lbl_score_val_2 = new System.Windows.Forms.Label();
            this.lbl_score_2 = new System.Windows.Forms.Label();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer_1
            // 
            this.timer_1.Interval = 500;
            this.timer_1.Tick += new System.EventHandler(this.timer_1_Tick);
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.White;
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_game});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(894, 28);
            this.menu.TabIndex = 1;
            this.menu.Text = "Menü";
            // 
            // tsm_game
            // 
            this.tsm_game.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_new,
            this.tsm_pause,
            this.tsm_menu,
            this.tsm_about,
            this.tsm_quit});
            this.tsm_game.Image = global::Paketbote.Properties.Resources.icon_game;
            this.tsm_game.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_game.Name = "tsm_game";
            this.tsm_game.Size = new System.Drawing.Size(64, 24);
            this.tsm_game.Text = "Spiel";
            // 
            // tsm_new
            // 
            this.tsm_new.Image = global::Paketbote.Properties.Resources.icon_new;
            this.tsm_new.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_new.Name = "tsm_new";
            this.tsm_new.Size = new System.Drawing.Size(142, 26);
            this.tsm_new.Text = "Neu";
            this.tsm_new.Click += new System.EventHandler(this.tsm_new_Click);
            // 
            // tsm_pause
            // 
            this.tsm_pause.Image = global::Paketbote.Properties.Resources.icon_pause;
            this.tsm_pause.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_pause.Name = "tsm_pause";
            this.tsm_pause.Size = new System.Drawing.Size(142, 26);
            this.tsm_pause.Text = "Pausieren";
            this.tsm_pause.Click += new System.EventHandler(this.tsm_pause_Click);
            // 
            // tsm_menu
            // 
            this.tsm_menu.Image = global::Paketbote.Properties.Resources.icon_menu;
            this.tsm_menu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_menu.Name = "tsm_menu";
            this.tsm_menu.Size = new System.Drawing.Size(142, 26);
            this.tsm_menu.Text = "Hauptmenü";
            this.tsm_menu.Click += new System.EventHandler(this.tsm_menu_Click);
            // 
            // tsm_about
            // 
            this.tsm_about.Image = global::Paketbote.Properties.Resources.icon_about;
            this.tsm_about.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_about.Name = "tsm_about";
            this.tsm_about.Size = new System.Drawing.Size(142, 26);
            this.tsm_about.Text = "Info";
            this.tsm_about.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tsm_quit
            // 
            this.tsm_quit.Image = global::Paketbote.Properties.Resources.icon_exit;
            this.tsm_quit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsm_quit.Name = "tsm_quit";
            this.tsm_quit.Size = new System.Drawing.Size(142, 26);
            this.tsm_quit.Text = "Beenden";
            this.tsm_quit.Click += new System.EventHandler(this.tsm_quit_Click);
            // 
            // lbl_score_1
            // 
            this.lbl_score_1.AutoSize = true;
            this.lbl_score_1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_score_1.Location = new System.Drawing.Point(12, 28);
            this.lbl_score_1.Name = "lbl_score_1";
            this.lbl_score_1.Size = new System.Drawing.Size(138, 21);
            this.lbl_score_1.TabIndex = 2;
            this.lbl_score_1.Text = "Punkte Spieler 1:";
            // 
            // lbl_score_val_1
            // 
            this.lbl_score_val_1.AutoSize = true;
            this.lbl_score_val_1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_score_val_1.Location = new System.Drawing.Point(156, 28);
            this.lbl_score_val_1.Name = "lbl_score_val_1";
            this.lbl_score_val_1.Size = new System.Drawing.Size(19, 21);
            this.lbl_score_val_1.TabIndex = 3;
            this.lbl_score_val_1.Text = "0";
            // 
            // timer_2
            // 
            this.timer_2.Interval = 200;
            this.timer_2.Tick += new System.EventHandler(this.timer_2_Tick);
            // 
            // lbl_score_val_2
            // 
            this.lbl_score_val_2.AutoSize = true;
            this.lbl_score_val_2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_score_val_2.Location = new System.Drawing.Point(605, 28);
            this.lbl_score_val_2.Name = "lbl_score_val_2";
            this.lbl_score_val_2.Size = new System.Drawing.Size(19, 21);
            this.lbl_score_val_2.TabIndex = 5;
            this.lbl_score_val_2.Text = "0";
            // 
            // lbl_score_2
            // 
            this.lbl_score_2.AutoSize = true;
            this.lbl_score_2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_score_2.Location = new System.Drawing.Point(461, 28);
            this.lbl_score_2.Name = "lbl_score_2";
            this.lbl_score_2.Size = new System.Drawing.Size(138, 21);
            this.lbl_score_2.TabIndex = 4;
            this.lbl_score_2.Text = "Punkte Spieler 2:";
            // 
            // frm_Paketbote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(894, 871);
            this.Controls.Add(this.lbl_score_val_2);
            this.Controls.Add(this.lbl_score_2);
            this.Controls.Add(this.lbl_score_val_1);
            this.Controls.Add(this.lbl_score_1);
            this.Controls.Add(this.menu);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menu;
            this.MaximizeBox = false;
            this.Name = "frm_Paketbote";
            this.Text = "Paketbote";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Paketbote_FormClosed);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer timer_1;
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem tsm_game;
        private System.Windows.Forms.ToolStripMenuItem tsm_new;
        private System.Windows.Forms.ToolStripMenuItem tsm_pause;
        private System.Windows.Forms.ToolStripMenuItem tsm_quit;
        private System.Windows.Forms.Label lbl_score_1;
        private System.Windows.Forms.Label lbl_score_val_1;
        private System.Windows.Forms.Timer timer_2;
        private System.Windows.Forms.Label lbl_score_val_2;
        private System.Windows.Forms.Label lbl_score_2;
        private System.Windows.Forms.ToolTip tooltip;
        private System.Windows.Forms.ToolStripMenuItem tsm_menu;
        private System.Windows.Forms.ToolStripMenuItem tsm_about;
    }
}

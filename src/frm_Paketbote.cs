/*
 * Runs one Tetris-style round of falling packages on one board, or two boards side by side when
 * the form is built in multiplayer mode. Each board has its own timer. A timer tick asks its board
 * whether the active blocks can move down: if so it moves them, if it reports a game over the
 * round stops, and otherwise the blocks are frozen, points are added and a new package is spawned.
 * Key presses go through the same ask-then-apply steps on the board (calculate_next_Gamestate,
 * then update_next_Gamestate) before a redraw. In multiplayer, new packages pass between the
 * boards through two queues, so both players receive the same packages in the same order. Graphics
 * and brushes are static, built in the constructor and disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Paketbote.Properties;

namespace Paketbote
{
    public partial class frm_Paketbote : Form
    {
        private Gameboard gb;                                       //Player 1
        private Gameboard gb2;                                      //Player 2
        private AboutBox frm_About;
        /// <summary>
        /// Created in the constructor with CreateGraphics and disposed in frm_Paketbote_FormClosed,
        /// so it is only valid while this form is open.
        /// </summary>
        public static Graphics form_Graphics;
        public static Brush brush_white;
        public static Brush brush_green;
        /// <summary>
        /// Texture brush built from the package icon in the constructor; like the other two brushes
        /// it is disposed when the form closes.
        /// </summary>
        public static TextureBrush brush_pkg;
        /// <summary>
        /// True when a second board, timer and set of key bindings are in use; every access to gb2
        /// is guarded by this flag.
        /// </summary>
        private bool mp;
        /// <summary>
        /// Step counters for the hard-drop loops in ProcessCmdKey, one per player, capped at the
        /// board's row count.
        /// </summary>
        private int cnt_safety_1, cnt_safety_2; 
        Random rnd;
        /// <summary>
        /// Packages that board 1 must spawn next, queued by board 2 when it generated a package
        /// first.
        /// </summary>
        Queue<spawn_pkg> q_spawn_1;
        /// <summary>
        /// Packages that board 2 must spawn next, queued by board 1 when it generated a package
        /// first.
        /// </summary>
        Queue<spawn_pkg> q_spawn_2;

        /// <summary>
        /// A package to spawn: which kind it is and the column it appears in. Being a struct, it is
        /// copied into and out of the queues by value.
        /// </summary>
        public struct spawn_pkg
        {
            public enum_type type;
            public int col;
        }

        /// <summary>
        /// Tells FormClosed whether to end the whole application; only the main-menu item sets it
        /// to false before closing.
        /// </summary>
        private bool quit;
        /// <summary>
        /// True only between a "new game" click and GAME_OVER; pause and resume are ignored while
        /// it is false.
        /// </summary>
        private bool initialized;
        

        public frm_Paketbote(bool mp, int rows, int cols, int speed)
        {
            InitializeComponent();
            rnd = new Random();
            q_spawn_1 = new Queue<spawn_pkg>();
            q_spawn_2 = new Queue<spawn_pkg>();
            // Closing the form exits the application unless tsm_menu_Click clears this flag first.
            quit = true;
            this.mp = mp;
            //Graphics
            brush_white = new SolidBrush(Color.White);
            brush_green = new SolidBrush(Color.Green);
            using (Bitmap icon_pkg = Paketbote.Properties.Resources.icon_pkg)
                brush_pkg = new TextureBrush(icon_pkg);
            //Timer
            timer_1.Interval = speed;
            // The speed argument replaces the timer intervals set in the designer, so both
            // players' blocks fall at the same rate.
            timer_2.Interval = speed;
            //Gameboard
            gb = new Gameboard(rows, cols, new Point ( 10 , 60 ));

            //Form/GUI layout
            lbl_score_1.Location = new Point(20, lbl_score_1.Location.Y);
            // The value label sits 10 pixels to the right of its caption label, whatever width the
            // caption has after AutoSize.
            lbl_score_val_1.Location = new Point( lbl_score_1.Location.X + lbl_score_1.Width + 10 , lbl_score_1.Location.Y);
            // Each column takes 40 pixels in these formulas. With cols = 10 the second caption
            // starts at 10 + 400 + 50 + 10 = 470, 10 pixels right of where board 2 begins.
            lbl_score_2.Location = new Point( (10 + 40*cols + 50 + 10), lbl_score_1.Location.Y);
            lbl_score_val_2.Location = new Point(lbl_score_2.Location.X + lbl_score_2.Width + 10, lbl_score_1.Location.Y);
            // Form size for a single board: with cols = 10 and rows = 20 this gives 435 by 910
            // pixels.
            Size = new Size(  (10 + 25 + 40*cols), (60 + 50 + 40*rows) );  

           if (mp == true)
           {
                // Board 2 starts 50 pixels to the right of board 1's right edge at the same
                // height; with cols = 10 that is x = 460.
                gb2 = new Gameboard(rows, cols, new Point(10 + 40*cols + 50, 60));
                // Widens the form to fit both boards: with cols = 10 the width becomes 885.
                Size = new Size(  (10 + 25 + 40*cols + 50 + 40*cols), (60 + 50 + 40*rows) );       
           } 

           // Drawing is done directly on this Graphics object rather than in a Paint handler.
           form_Graphics = this.CreateGraphics();
           form_Graphics.InterpolationMode = InterpolationMode.High;
        }

        private void start_Game()
        {
            // Clears the whole client area, so the output of any earlier round is removed before
            // the boards redraw.
            form_Graphics.Clear(Color.White);
            gb.clear_Gameboard();
            gb.draw_full_Gameboard();
            gb.draw_Border();
            // Unlocks the keys before the timer starts, so the player can steer from the first
            // tick on.
            gb.stop_Key_Input = false;
            timer_1.Start();

            if(mp)
            {
                 gb2.clear_Gameboard();
                 gb2.draw_full_Gameboard();
                 gb2.draw_Border();
                 gb2.stop_Key_Input = false;
                 timer_2.Start();
            }

        }

        public void GAME_OVER(int gb_sender)
        {
            // Makes the pause menu item do nothing until a new game is started.
            initialized = false;
            timer_1.Stop();
            gb.stop_Key_Input = true;
            if(mp)
            {
                timer_2.Stop();
                gb2.stop_Key_Input = true;
                // gb_sender is the board whose tick reported game over, so the other player is
                // announced as the winner.
                if(gb_sender == 1)
                {
                    MessageBox.Show("Spieler 2 hat gewonnen!", "GAME OVER", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                     MessageBox.Show("Spieler 1 hat gewonnen!", "GAME OVER", MessageBoxButtons.OK, MessageBoxIcon.Warning);   
                }

            }
            else
            {
                MessageBox.Show("Das Spiel ist vorbei!", "GAME OVER", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so col lies in 2 to cols-3 (2 to 7 when cols = 10)
        /// and type is one of the enum values 2 to 8.
        /// </summary>
        public spawn_pkg generate_spawn_pkg()
        {
            spawn_pkg spawn;
            int col = rnd.Next(2, gb.cols - 2);
            spawn.col = col;
            spawn.type = (enum_type)rnd.Next(2, 9);
            return spawn;
        }

        /// <summary>
        /// Mode 0 gives both boards the same new package at once and is used only at game start.
        /// Mode 1 or 2 serves the named board from its own queue. If that queue is empty, a fresh
        /// package is generated, spawned and also queued for the other board, so both boards get
        /// the same packages in the same order.
        /// </summary>
        public void spawn_Package_RND(int gb_sel = 0)
        {
            spawn_pkg new_package;
            if(gb_sel == 0)
            {
                new_package = generate_spawn_pkg();
                gb.spawn_Package(new_package.type, new_package.col);
                if(mp)
                {
                    gb2.spawn_Package(new_package.type, new_package.col);
                }
            }
            else if(gb_sel == 1)
            {
                // A waiting entry here was put in by board 2 earlier, so board 1 replays it
                // instead of rolling a new one.
                if(q_spawn_1.Count != 0)
                {
                    new_package = q_spawn_1.Dequeue();
                    gb.spawn_Package(new_package.type, new_package.col);
                }
                else
                {
                    new_package = generate_spawn_pkg();
                    // Queued for board 2 even in single-player mode, where q_spawn_2 is never read
                    // and is only emptied by a new game.
                    q_spawn_2.Enqueue(new_package);
                    gb.spawn_Package(new_package.type, new_package.col);
                }
            }
            else if(gb_sel == 2)
            {
                if(q_spawn_2.Count != 0)
                {
                    new_package = q_spawn_2.Dequeue();
                    gb2.spawn_Package(new_package.type, new_package.col);
                }
                else
                {
                    new_package = generate_spawn_pkg();
                    q_spawn_1.Enqueue(new_package);
                    gb2.spawn_Package(new_package.type, new_package.col);
                }
            }
        }

        //Timer Player 1
        private void timer_1_Tick(object sender, EventArgs e)
        {
            ////######Collision check######
            gb.stop_Key_Input = true;
            // Result 1 means the move is possible, 2 ends the game, and any other value means the
            // blocks have landed.
            int moveDown_result = gb.calculate_next_Gamestate("down");
            if(moveDown_result == 1)
            {
                // When the update returns true the keys stay locked for this tick; otherwise they
                // are unlocked again.
                if(gb.update_next_Gamestate("down"))
                {
                    gb.stop_Key_Input = true;
                }
                else
                {
                    gb.stop_Key_Input = false;
                }
            }
            else if(moveDown_result == 2)
            {
                // Returning here skips the redraw below, leaving the final board state on screen.
                GAME_OVER(1);   
                return;
            }
            else
            { 
                // Landed blocks are frozen first, then the full board is redrawn, then the next
                // package is spawned, so the new package is drawn over the updated board.
                int sum_stop_points = gb.stop_moving_Blocks().points;
                gb.score = gb.score + sum_stop_points;
                gb.draw_full_Gameboard();
                spawn_Package_RND(1);
                lbl_score_val_1.Text = Convert.ToString(gb.score);
            }
            //######Graphics######
            gb.draw_partial_Gameboard();
        }

        //Timer Player 2
        private void timer_2_Tick(object sender, EventArgs e)
        {
            ////######Collision check######
            gb2.stop_Key_Input = true;
            // Same steps as timer_1_Tick, applied to board 2 and its score label.
            int moveDown_result2 = gb2.calculate_next_Gamestate("down");
            if(moveDown_result2 == 1)
            {
                if(gb2.update_next_Gamestate("down"))
                {
                    gb2.stop_Key_Input = true;
                }
                else
                {
                    gb2.stop_Key_Input = false;
                }
            }
            else if(moveDown_result2 == 2)
            {
                // Passes 2 so GAME_OVER announces player 1 as the winner.
                GAME_OVER(2);  
                return;
            }
            else
            { 
                int sum_stop_points2 = gb2.stop_moving_Blocks().points;
                gb2.score = gb2.score + sum_stop_points2;
                gb2.draw_full_Gameboard();
                // Draws from q_spawn_2, or generates a package and queues it for board 1.
                spawn_Package_RND(2);
                lbl_score_val_2.Text = Convert.ToString(gb2.score);
            }
            //######Graphics######
            gb2.draw_partial_Gameboard();
        }

        //Button_New
        private void tsm_new_Click(object sender, EventArgs e)
        {
            //Reset score..
            gb.score = 0;
            lbl_score_val_1.Text = "0";
            if(mp == true)
            {gb2.score = 0;
            lbl_score_val_2.Text = "0";}
            
            //Rearrange timer & start 
            if(timer_1.Enabled == true || timer_2.Enabled == true)
            {
                timer_1.Stop();
                // Both timers are stopped even in single-player mode; timer_2 is never started
                // there, so stopping it has no effect.
                timer_2.Stop();     
            } 
            
            // Emptying both queues keeps packages left over from the last round out of the new
            // one.
            q_spawn_1.Clear();
            q_spawn_2.Clear();
            start_Game();
            // Called without an argument (mode 0), so the first package is the same on both
            // boards.
            spawn_Package_RND();
            initialized = true;
            tsm_pause.Text = "Pausieren";
            tsm_pause.Image = Paketbote.Properties.Resources.icon_pause;
        }

        //Button_Pause/Resume
        private void tsm_pause_Click(object sender, EventArgs e)
        {
            if(initialized == true)
            {
                // Checks whether either timer is running to decide between pausing and resuming,
                // so one click acts on both players together.
                if(timer_1.Enabled == true || timer_2.Enabled == true)
                {
                    gb.stop_Key_Input = true;
                    timer_1.Stop();
                    if(mp)
                    {
                        gb2.stop_Key_Input = true;
                        timer_2.Stop();
                    }
                    tsm_pause.Text = "Fortsetzen";
                    tsm_pause.Image = Paketbote.Properties.Resources.icon_play;

                }
                else
                {
                    timer_1.Start();
                    gb.stop_Key_Input = false;
                    if(mp)
                    {
                        timer_2.Start();
                        gb2.stop_Key_Input = false;
                    }
                    tsm_pause.Text = "Pausieren";
                    tsm_pause.Image = Paketbote.Properties.Resources.icon_pause;
                }
            }
        }

        //Button_Quit
        private void tsm_quit_Click(object sender, EventArgs e)
        {
            if(timer_1.Enabled == true || timer_2.Enabled == true)
            {
                timer_1.Stop();
                timer_2.Stop();     
            } 
            form_Graphics.Dispose();
            Application.Exit();
        }


        /// <summary>
        /// Each key is checked first against pause, then against player 1's bindings, then against
        /// player 2's. The two player blocks are separate ifs, so one key can reach both boards.
        /// The key is always passed on to the base class afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //Pause
            if(keyData == Keys.P)
            {
                // Goes through the menu item's click, so the key follows the same initialized
                // check as the menu.
                tsm_pause.PerformClick();
            }

            //Player 1
            if(gb.stop_Key_Input == false)
            {
                // Move left/rignt
                if(keyData == Settings.Default.key_sp_left)        
                {           
                    // A move only happens when the board reports it possible; the board is redrawn
                    // either way.
                    if(gb.calculate_next_Gamestate("left") == 1)
                    {
                        gb.update_next_Gamestate("left");
                    }
                    gb.draw_partial_Gameboard();
                }
                else if(keyData == Settings.Default.key_sp_right)  
                {        
                    if(gb.calculate_next_Gamestate("right") == 1)
                    {
                        gb.update_next_Gamestate("right");
                    }
                    gb.draw_partial_Gameboard();
                }
                //Move down/rotate left
                else if((keyData == Settings.Default.key_sp_down) && (Settings.Default.mode_classic_sp == true))
                {
                    // Hard drop: with the timer stopped, blocks are moved down repeatedly until
                    // blocked, at most gb.rows steps. Then the same freeze, score and spawn steps
                    // as a timer tick run.
                    cnt_safety_1 = 0;
                    gb.stop_Key_Input = true;
                    timer_1.Stop();
                    while(gb.calculate_next_Gamestate("down") == 1 && cnt_safety_1 < gb.rows)
                    {
                        gb.update_next_Gamestate("down");
                        cnt_safety_1++;
                    }
                    int sum_stop_points =  gb.stop_moving_Blocks().points;
                    gb.score = gb.score + sum_stop_points;
                    lbl_score_val_1.Text = Convert.ToString(gb.score);
                    gb.draw_full_Gameboard();
                    spawn_Package_RND(1);
                    timer_1.Start();
                    // Keys stay locked after the drop until a later timer tick unlocks them.
                    gb.stop_Key_Input = true;
                }
                else if((keyData == Settings.Default.key_sp_down) && (Settings.Default.mode_classic_sp == false))
                {
                    // With classic mode off, the down key rotates the blocks left instead of
                    // dropping them.
                    if(gb.calculate_next_Gamestate("rotate_left") == 1)
                    {
                        gb.update_next_Gamestate("rotate_left");
                    }
                    gb.draw_partial_Gameboard();
                }
                //Rotate right
                else if(keyData == Settings.Default.key_sp_up) 
                {
                    if(gb.calculate_next_Gamestate("rotate_right") == 1)
                    {
                        gb.update_next_Gamestate("rotate_right");
                    }
                    gb.draw_partial_Gameboard();
                }
            }

            //Player 2
           if(mp)
           {
		    	 // Player 2 uses its own key bindings and its own classic-mode setting from
		    	 // Settings.
		    	 if(gb2.stop_Key_Input == false)
                {   
                    // Move left/rignt
                    if(keyData == Settings.Default.key_mp_left)        
                    {           
                        if(gb2.calculate_next_Gamestate("left") == 1)
                        {
                            gb2.update_next_Gamestate("left");
                        }
                        gb2.draw_partial_Gameboard();
                    }
                    else if(keyData == Settings.Default.key_mp_right)  
                    {        
                        if(gb2.calculate_next_Gamestate("right") == 1)
                        {
                            gb2.update_next_Gamestate("right");
                        }
                        gb2.draw_partial_Gameboard();
                    }
                    //Move down/rotate left
                    else if((keyData == Settings.Default.key_mp_down) && (Settings.Default.mode_classic_mp == true))
                    {
                        cnt_safety_2 = 0;
                        gb2.stop_Key_Input = true;
                        timer_2.Stop();
                        // The cap of gb2.rows steps bounds the loop even if the board keeps
                        // reporting that a move is possible.
                        while(gb2.calculate_next_Gamestate("down") == 1 && cnt_safety_2 < gb2.rows)
                        {
                            gb2.update_next_Gamestate("down");
                            cnt_safety_2++;
                        }
                        int sum_stop_points =  gb2.stop_moving_Blocks().points;
                        gb2.score = gb2.score + sum_stop_points;
                        lbl_score_val_2.Text = Convert.ToString(gb2.score);
                        gb2.draw_full_Gameboard();
                        spawn_Package_RND(2);
                        timer_2.Start();
                        // As for player 1, keys stay locked after the drop until a later timer
                        // tick.
                        gb2.stop_Key_Input = true;
                    }
                    else if((keyData == Settings.Default.key_mp_down) && (Settings.Default.mode_classic_mp == false))
                    {
                        if(gb2.calculate_next_Gamestate("rotate_left") == 1)
                        {
                            gb2.update_next_Gamestate("rotate_left");
                        }
                        gb2.draw_partial_Gameboard();
                    }
                    //Rotate right
                    else if(keyData == Settings.Default.key_mp_up) 
                    {
                        if(gb2.calculate_next_Gamestate("rotate_right") == 1)
                        {
                            gb2.update_next_Gamestate("rotate_right");
                        }
                        gb2.draw_partial_Gameboard();
                    }
               }
           }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        private void tsm_menu_Click(object sender, EventArgs e)
        {
            // Clearing the flag before Close() stops FormClosed from exiting the application, so
            // the loader form can be shown again.
            quit = false;
            Close();
            Program.frm_load.Show(); 
        }


        /// <summary>
        /// Releases the static Graphics object and the brushes that the constructor created, so a
        /// newly built form has to create them again.
        /// </summary>
        private void frm_Paketbote_FormClosed(object sender, FormClosedEventArgs e)
        {
            if(timer_1.Enabled == true || timer_2.Enabled == true)
            {
                timer_1.Stop();
                timer_2.Stop();     
            } 
            form_Graphics.Dispose();
            brush_white.Dispose();
            brush_green.Dispose();
            brush_pkg.Dispose();
            if(quit == true)
            {
                Application.Exit();
            }
        }


       private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every click opens a new About box, placed at this form's top-left corner.
            frm_About = new AboutBox();
            frm_About.Location = new Point(Location.X, Location.Y);
            frm_About.Show();
        }
    }
}

/*
 * Shows a borderless, always-on-top strip that mirrors a FormMainFull window. The constructor
 * copies the station name and the play/stop enabled states from that window, and each button click
 * calls the matching handler on it with null arguments. Three mouse handlers share the drag fields
 * so that pressing on the status or move label and dragging moves the whole form. Load pins the
 * form to the top of the primary screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using WMPLib;

namespace BeldeRio
{
    public class FormMiniPlayer : Form
    {
        System.Windows.Forms.Label labelStatusName;
        System.Windows.Forms.Label labelMiniPlayer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelMove;
        private Label labelControlPlay;
        private Label labelControlStop;
        private Label labelMiniMinimizar;
        private Label labelTitleMenu_miniPlayer;
        private Label labelTitleMenu_Minimize;
        private Label labelTitleMenu_Close;
        private Label labelTitleMenu_Maximize;
        private Label labelVolumenPosition;
        private Label labelVolume;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Main window; every action is forwarded here, so it must outlive this form.
        /// </summary>
        FormMainFull _myHome;
        bool draggingMain = false;
        /// <summary>
        /// Cursor offset inside the pressed label at mouse-down, used as the drag anchor.
        /// </summary>
        int startMainx = 0;
        int startMainy = 0;
        Control m_control_main;

        public FormMiniPlayer(FormMainFull myHome)
        {
            _myHome = myHome;
            InitializeComponent();
            // Must come after InitializeComponent, because the labels are null until it runs.
            labelStatusName.Text = _myHome.labelStatusName.Text;
            labelControlPlay.Enabled = _myHome.labelControlPlay.Enabled;
            labelControlStop.Enabled = _myHome.labelControlStop.Enabled;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormMiniPlayer));
            this.labelStatusName = new System.Windows.Forms.Label();
            this.labelMiniPlayer = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelVolumenPosition = new System.Windows.Forms.Label();
            this.labelVolume = new System.Windows.Forms.Label();
            this.labelTitleMenu_Maximize = new System.Windows.Forms.Label();
            this.labelTitleMenu_Close = new System.Windows.Forms.Label();
            this.labelTitleMenu_miniPlayer = new System.Windows.Forms.Label();
            this.labelTitleMenu_Minimize = new System.Windows.Forms.Label();
            this.labelMiniMinimizar = new System.Windows.Forms.Label();
            this.labelControlStop = new System.Windows.Forms.Label();
            this.labelControlPlay = new System.Windows.Forms.Label();
            this.labelMove = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelStatusName
            // 
            this.labelStatusName.BackColor = System.Drawing.Color.Transparent;
            this.labelStatusName.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusName.ForeColor = System.Drawing.Color.White;
            this.labelStatusName.Location = new System.Drawing.Point(72, 16);
            this.labelStatusName.Name = "labelStatusName";
            this.labelStatusName.Size = new System.Drawing.Size(128, 12);
            this.labelStatusName.TabIndex = 14;
            this.labelStatusName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseUp_main);
            this.labelStatusName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseMove_main);
            this.labelStatusName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseDown_main);
            // 
            // labelMiniPlayer
            // 
            this.labelMiniPlayer.BackColor = System.Drawing.Color.Transparent;
            this.labelMiniPlayer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelMiniPlayer.ForeColor = System.Drawing.Color.White;
            this.labelMiniPlayer.Location = new System.Drawing.Point(260, 4);
            this.labelMiniPlayer.Name = "labelMiniPlayer";
            this.labelMiniPlayer.Size = new System.Drawing.Size(18, 18);
            this.labelMiniPlayer.TabIndex = 25;
            this.labelMiniPlayer.Tag = "Stop";
            this.labelMiniPlayer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.labelVolumenPosition);
            this.panel1.Controls.Add(this.labelVolume);
            this.panel1.Controls.Add(this.labelTitleMenu_Maximize);
            this.panel1.Controls.Add(this.labelTitleMenu_Close);
            this.panel1.Controls.Add(this.labelTitleMenu_miniPlayer);
            this.panel1.Controls.Add(this.labelTitleMenu_Minimize);
            this.panel1.Controls.Add(this.labelMiniMinimizar);
            this.panel1.Controls.Add(this.labelControlStop);
            this.panel1.Controls.Add(this.labelControlPlay);
            this.panel1.Controls.Add(this.labelMiniPlayer);
            this.panel1.Controls.Add(this.labelStatusName);
            this.panel1.Controls.Add(this.labelMove);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 30);
            this.panel1.TabIndex = 27;
            // 
            // labelVolumenPosition
            // 
            this.labelVolumenPosition.BackColor = System.Drawing.Color.Lime;
            this.labelVolumenPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelVolumenPosition.Location = new System.Drawing.Point(80, 5);
            this.labelVolumenPosition.Name = "labelVolumenPosition";
            this.labelVolumenPosition.Size = new System.Drawing.Size(6, 5);
            this.labelVolumenPosition.TabIndex = 37;
            this.labelVolumenPosition.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelVolumenPosition_MouseUp);
            // 
            // labelVolume
            // 
            this.labelVolume.BackColor = System.Drawing.Color.Transparent;
            this.labelVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelVolume.ForeColor = System.Drawing.Color.White;
            this.labelVolume.Location = new System.Drawing.Point(82, 2);
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Size = new System.Drawing.Size(100, 10);
            this.labelVolume.TabIndex = 38;
            this.labelVolume.Tag = "";
            this.labelVolume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelVolume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelVolume_MouseUp_1);
            // 
            // labelTitleMenu_Maximize
            // 
            this.labelTitleMenu_Maximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitleMenu_Maximize.BackColor = System.Drawing.Color.Transparent;
            this.labelTitleMenu_Maximize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTitleMenu_Maximize.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_Maximize.Image")));
            this.labelTitleMenu_Maximize.Location = new System.Drawing.Point(215, 14);
            this.labelTitleMenu_Maximize.Name = "labelTitleMenu_Maximize";
            this.labelTitleMenu_Maximize.Size = new System.Drawing.Size(14, 14);
            this.labelTitleMenu_Maximize.TabIndex = 36;
            this.labelTitleMenu_Maximize.Click += new System.EventHandler(this.labelTitleMenu_Maximize_Click);
            // 
            // labelTitleMenu_Close
            // 
            this.labelTitleMenu_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitleMenu_Close.BackColor = System.Drawing.Color.Transparent;
            this.labelTitleMenu_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTitleMenu_Close.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_Close.Image")));
            this.labelTitleMenu_Close.Location = new System.Drawing.Point(215, 1);
            this.labelTitleMenu_Close.Name = "labelTitleMenu_Close";
            this.labelTitleMenu_Close.Size = new System.Drawing.Size(14, 14);
            this.labelTitleMenu_Close.TabIndex = 34;
            this.labelTitleMenu_Close.Click += new System.EventHandler(this.labelTitleMenu_Close_Click);
            // 
            // labelTitleMenu_miniPlayer
            // 
            this.labelTitleMenu_miniPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitleMenu_miniPlayer.BackColor = System.Drawing.Color.Transparent;
            this.labelTitleMenu_miniPlayer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTitleMenu_miniPlayer.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_miniPlayer.Image")));
            this.labelTitleMenu_miniPlayer.Location = new System.Drawing.Point(200, 14);
            this.labelTitleMenu_miniPlayer.Name = "labelTitleMenu_miniPlayer";
            this.labelTitleMenu_miniPlayer.Size = new System.Drawing.Size(14, 14);
            this.labelTitleMenu_miniPlayer.TabIndex = 33;
            this.labelTitleMenu_miniPlayer.Click += new System.EventHandler(this.labelTitleMenu_miniPlayer_Click);
            // 
            // labelTitleMenu_Minimize
            // 
            this.labelTitleMenu_Minimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitleMenu_Minimize.BackColor = System.Drawing.Color.Transparent;
            this.labelTitleMenu_Minimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTitleMenu_Minimize.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_Minimize.Image")));
            this.labelTitleMenu_Minimize.Location = new System.Drawing.Point(200, 1);
            this.labelTitleMenu_Minimize.Name = "labelTitleMenu_Minimize";
            this.labelTitleMenu_Minimize.Size = new System.Drawing.Size(14, 14);
            this.labelTitleMenu_Minimize.TabIndex = 32;
            this.labelTitleMenu_Minimize.Click += new System.EventHandler(this.labelTitleMenu_Minimize_Click);
            // 
            // labelMiniMinimizar
            // 
            this.labelMiniMinimizar.BackColor = System.Drawing.Color.Transparent;
            this.labelMiniMinimizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelMiniMinimizar.ForeColor = System.Drawing.Color.White;
            this.labelMiniMinimizar.Location = new System.Drawing.Point(237, 2);
            this.labelMiniMinimizar.Name = "labelMiniMinimizar";
            this.labelMiniMinimizar.Size = new System.Drawing.Size(18, 18);
            this.labelMiniMinimizar.TabIndex = 31;
            this.labelMiniMinimizar.Tag = "Stop";
            this.labelMiniMinimizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControlStop
            // 
            this.labelControlStop.BackColor = System.Drawing.Color.Transparent;
            this.labelControlStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlStop.Enabled = false;
            this.labelControlStop.ForeColor = System.Drawing.Color.White;
            this.labelControlStop.Location = new System.Drawing.Point(16, 7);
            this.labelControlStop.Name = "labelControlStop";
            this.labelControlStop.Size = new System.Drawing.Size(20, 18);
            this.labelControlStop.TabIndex = 30;
            this.labelControlStop.Tag = "Stop";
            this.labelControlStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlStop.Click += new System.EventHandler(this.labelControlStop_Click);
            // 
            // labelControlPlay
            // 
            this.labelControlPlay.BackColor = System.Drawing.Color.Transparent;
            this.labelControlPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlPlay.Enabled = false;
            this.labelControlPlay.ForeColor = System.Drawing.Color.White;
            this.labelControlPlay.Location = new System.Drawing.Point(40, 6);
            this.labelControlPlay.Name = "labelControlPlay";
            this.labelControlPlay.Size = new System.Drawing.Size(20, 18);
            this.labelControlPlay.TabIndex = 29;
            this.labelControlPlay.Tag = "Play";
            this.labelControlPlay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelControlPlay.Click += new System.EventHandler(this.labelControlPlay_Click);
            // 
            // labelMove
            // 
            this.labelMove.BackColor = System.Drawing.Color.Transparent;
            this.labelMove.Location = new System.Drawing.Point(0, 0);
            this.labelMove.Name = "labelMove";
            this.labelMove.Size = new System.Drawing.Size(288, 40);
            this.labelMove.TabIndex = 27;
            this.labelMove.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseUp_main);
            this.labelMove.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseMove_main);
            this.labelMove.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseDown_main);
            // 
            // FormMiniPlayer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(230, 30);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMiniPlayer";
            this.Text = "BeldeRio (Mini)";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormMiniPlayer_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region memoria principal

        private void ctl_MouseDown_main(object sender, MouseEventArgs e)
        {
            startMainx = e.X;
            startMainy = e.Y;
            // The form is always the moved control, whichever label was pressed.
            m_control_main = this;
            draggingMain = true;
        }

        private void ctl_MouseMove_main(object sender, MouseEventArgs e)
        {
            if (draggingMain)
            {
                // The label moves with the form, so e.X stays relative to the press point: pressed
                // at X=10, now at X=25, Left 300 becomes 315.
                int x = m_control_main.Left + e.X - startMainx;
                int y = m_control_main.Top + e.Y - startMainy;
                // A step is dropped whole if either coordinate would be below 0; Top may stay at 0,
                // where Load leaves it.
                if (x >= 0 && y >= 0)
                {
                    m_control_main.Left = x;
                    m_control_main.Top = y;
                }
            }
        }

        private void ctl_MouseUp_main(object sender, MouseEventArgs e)
        {
            draggingMain = false;
        }
        #endregion
        private void labelControlPlay_Click(object sender, EventArgs e)
        {
            _myHome.labelControlPlay_Click(null, null);
            // Play is disabled after a click so it can't be sent twice; Stop is enabled in its
            // place.
            labelControlPlay.Enabled = false;
            labelControlStop.Enabled = true;
        }

        private void labelControlStop_Click(object sender, EventArgs e)
        {
            _myHome.labelControlStop_Click(null, null);
            labelControlPlay.Enabled = true;
            labelControlStop.Enabled = false;
        }

        private void labelTitleMenu_Maximize_Click(object sender, EventArgs e)
        {
            labelTitleMenu_miniPlayer_Click(null, null);
        }

        private void labelTitleMenu_miniPlayer_Click(object sender, EventArgs e)
        {
            // Shows the existing main window again before this form closes.
            _myHome.Visible = true;
            Close();
        }

        private void labelTitleMenu_Minimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void labelTitleMenu_Close_Click(object sender, EventArgs e)
        {
            _myHome.labelTitleMenu_Close_Click(null, null);
        }

        /// <summary>
        /// Write-only; the main window sets the bar width in pixels on a 0 to 100 scale.
        /// </summary>
        public int user_posVol
        {
            set
            {
                labelVolumenPosition.Width = value;
            }
        }

        private void labelVolumenPosition_MouseUp(object sender, MouseEventArgs e)
        {
            // The click's X in pixels becomes the new bar width, capped at 100; the main window's
            // handler gets the same event args.
            int width = e.X;
            if (width > 100)
                width = 100;
            labelVolumenPosition.Width = width;
            _myHome.labelVolumenPosition_MouseUp(sender, e);
        }

        private void labelVolume_MouseUp_1(object sender, MouseEventArgs e)
        {

            int width = e.X;
            if (width > 100)
                width = 100;
            labelVolumenPosition.Width = width;
            _myHome.labelVolume_MouseUp(sender, e);
        }

        private void FormMiniPlayer_Load(object sender, EventArgs e)
        {
            Rectangle workingArea = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            this.Top = 0;
            // With a 1920-wide work area and a 230-wide form, Left = (1920 - 230) / 2 = 845.
            this.Left = (workingArea.Width - this.Width) / 2; 
        }
    }
}

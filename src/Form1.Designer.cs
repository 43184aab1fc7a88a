namespace PanTilt
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.arrowTL = new System.Windows.Forms.PictureBox();
            this.arrowT = new System.Windows.Forms.PictureBox();
            this.arrowTR = new System.Windows.Forms.PictureBox();
            this.arrowL = new System.Windows.Forms.PictureBox();
            this.speed = new System.Windows.Forms.PictureBox();
            this.arrowR = new System.Windows.Forms.PictureBox();
            this.arrowBL = new System.Windows.Forms.PictureBox();
            this.arrowB = new System.Windows.Forms.PictureBox();
            this.arrowBR = new System.Windows.Forms.PictureBox();
            this.lamp = new System.Windows.Forms.PictureBox();
            this.spanner = new System.Windows.Forms.PictureBox();
            this.help = new System.Windows.Forms.PictureBox();
            this.minimise = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // arrowTL
            // 
            this.arrowTL.Image = global::PanTilt.Properties.Resources.ArrowTL;
            this.arrowTL.Location = new System.Drawing.Point(30, 12);
            this.arrowTL.Name = "arrowTL";
            this.arrowTL.Size = new System.Drawing.Size(32, 32);
            this.arrowTL.Tag = "ArrowTL";
            // 
            // arrowT
            // 
            this.arrowT.Image = global::PanTilt.Properties.Resources.ArrowT;
            this.arrowT.Location = new System.Drawing.Point(66, 12);
            this.arrowT.Name = "arrowT";
            this.arrowT.Size = new System.Drawing.Size(32, 32);
            this.arrowT.Tag = "ArrowT";
            // 
            // arrowTR
            // 
            this.arrowTR.Image = global::PanTilt.Properties.Resources.ArrowTR;
            this.arrowTR.Location = new System.Drawing.Point(102, 12);
            this.arrowTR.Name = "arrowTR";
            this.arrowTR.Size = new System.Drawing.Size(32, 32);
            this.arrowTR.Tag = "ArrowTR";
            // 
            // arrowL
            // 
            this.arrowL.Image = global::PanTilt.Properties.Resources.ArrowL;
            this.arrowL.Location = new System.Drawing.Point(30, 48);
            this.arrowL.Name = "arrowL";
            this.arrowL.Size = new System.Drawing.Size(32, 32);
            this.arrowL.Tag = "ArrowL";
            // 
            // speed
            // 
            this.speed.Image = global::PanTilt.Properties.Resources.ButtonSlowFast;
            this.speed.Location = new System.Drawing.Point(66, 48);
            this.speed.Name = "speed";
            this.speed.Size = new System.Drawing.Size(32, 32);
            this.speed.Tag = "ButtonSlowFast";
            this.speed.Click += new System.EventHandler(this.speed_Click);
            // 
            // arrowR
            // 
            this.arrowR.Image = global::PanTilt.Properties.Resources.ArrowR;
            this.arrowR.Location = new System.Drawing.Point(102, 48);
            this.arrowR.Name = "arrowR";
            this.arrowR.Size = new System.Drawing.Size(32, 32);
            this.arrowR.Tag = "ArrowR";
            // 
            // arrowBL
            // 
            this.arrowBL.Image = global::PanTilt.Properties.Resources.ArrowBL;
            this.arrowBL.Location = new System.Drawing.Point(30, 84);
            this.arrowBL.Name = "arrowBL";
            this.arrowBL.Size = new System.Drawing.Size(32, 32);
            this.arrowBL.Tag = "ArrowBL";
            // 
            // arrowB
            // 
            this.arrowB.Image = global::PanTilt.Properties.Resources.ArrowB;
            this.arrowB.Location = new System.Drawing.Point(66, 84);
            this.arrowB.Name = "arrowB";
            this.arrowB.Size = new System.Drawing.Size(32, 32);
            this.arrowB.Tag = "ArrowB";
            // 
            // arrowBR
            // 
            this.arrowBR.Image = global::PanTilt.Properties.Resources.ArrowBR;
            this.arrowBR.Location = new System.Drawing.Point(102, 84);
            this.arrowBR.Name = "arrowBR";
            this.arrowBR.Size = new System.Drawing.Size(32, 32);
            this.arrowBR.Tag = "ArrowBR";
            // 
            // lamp
            // 
            this.lamp.Image = global::PanTilt.Properties.Resources.LampRed;
            this.lamp.Location = new System.Drawing.Point(12, 128);
            this.lamp.Name = "lamp";
            this.lamp.Size = new System.Drawing.Size(32, 32);
            // 
            // spanner
            // 
            this.spanner.Image = global::PanTilt.Properties.Resources.Spanner;
            this.spanner.Location = new System.Drawing.Point(48, 128);
            this.spanner.Name = "spanner";
            this.spanner.Size = new System.Drawing.Size(32, 32);
            this.spanner.Tag = "Spanner";
            this.spanner.Click += new System.EventHandler(this.spanner_Click);
            // 
            // help
            // 
            this.help.Image = global::PanTilt.Properties.Resources.Help;
            this.help.Location = new System.Drawing.Point(84, 128);
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(32, 32);
            this.help.Tag = "Help";
            this.help.Click += new System.EventHandler(this.help_Click);
            // 
            // minimise
            // 
            this.minimise.Image = global::PanTilt.Properties.Resources.Minimise;
            this.minimise.Location = new System.Drawing.Point(120, 128);
            this.minimise.Name = "minimise";
            this.minimise.Size = new System.Drawing.Size(32, 32);
            this.minimise.Tag = "Minimise";
            this.minimise.Click += new System.EventHandler(this.minimise_Click);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(164, 172);
            this.Controls.Add(this.arrowTL);
            this.Controls.Add(this.arrowT);
            this.Controls.Add(this.arrowTR);
            this.Controls.Add(this.arrowL);
            this.Controls.Add(this.speed);
            this.Controls.Add(this.arrowR);
            this.Controls.Add(this.arrowBL);
            this.Controls.Add(this.arrowB);
            this.Controls.Add(this.arrowBR);
            this.Controls.Add(this.lamp);
            this.Controls.Add(this.spanner);
            this.Controls.Add(this.help);
            this.Controls.Add(this.minimise);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::PanTilt.Properties.Resources.PanTilt;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "PanTilt";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox arrowTL;
        private System.Windows.Forms.PictureBox arrowT;
        private System.Windows.Forms.PictureBox arrowTR;
        private System.Windows.Forms.PictureBox arrowL;
        private System.Windows.Forms.PictureBox speed;
        private System.Windows.Forms.PictureBox arrowR;
        private System.Windows.Forms.PictureBox arrowBL;
        private System.Windows.Forms.PictureBox arrowB;
        private System.Windows.Forms.PictureBox arrowBR;
        private System.Windows.Forms.PictureBox lamp;
        private System.Windows.Forms.PictureBox spanner;
        private System.Windows.Forms.PictureBox help;
        private System.Windows.Forms.PictureBox minimise;
    }
}

namespace _9880FileAnaly
{
    partial class UserControl1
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
            this.binlistControl1 = new _9880FileAnaly.binlistControl();
            this.imagePanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.videoPlayer1 = new VideoPlayer.VideoPlayer();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.imagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // binlistControl1
            // 
            this.binlistControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.binlistControl1.Name = "binlistControl1";
            // 
            // imagePanel
            // 
            this.imagePanel.AutoScroll = true;
            this.imagePanel.BackColor = System.Drawing.Color.FromArgb(152, 185, 210);
            this.imagePanel.Controls.Add(this.pictureBox1);
            this.imagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imagePanel.Name = "imagePanel";
            this.imagePanel.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // videoPlayer1
            // 
            this.videoPlayer1.BackColor = System.Drawing.Color.Black;
            this.videoPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoPlayer1.Name = "videoPlayer1";
            this.videoPlayer1.Visible = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "jpg";
            this.saveFileDialog1.Filter = "(Image File)|*.jpg";
            // 
            // UserControl1
            // 
            this.Controls.Add(this.binlistControl1);
            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.videoPlayer1);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(800, 500);
            this.imagePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private binlistControl binlistControl1;
        private System.Windows.Forms.Panel imagePanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private VideoPlayer.VideoPlayer videoPlayer1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}

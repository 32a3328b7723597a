using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace _9880FileAnaly
{
    /// <summary>
    /// Fills the main window and shows one view at a time: the table and chart of data files, a
    /// picture, or a video.
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        // The picture as turned, at its own size; zoom scales it for the view.
        private Image image;
        private float zoom = 1;
        private string videoFile;

        public UserControl1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first file's extension chooses the view: .bin the table and chart, .jpg the
        /// picture, anything else the video.
        /// </summary>
        public void setFilePath(string[] files)
        {
            string extension = Path.GetExtension(files[0]).ToLower();
            videoPlayer1.Stop();
            binlistControl1.Visible = extension == ".bin";
            imagePanel.Visible = extension == ".jpg";
            videoPlayer1.Visible = !binlistControl1.Visible && !imagePanel.Visible;
            if (binlistControl1.Visible)
            {
                binlistControl1.setpath(files);
            }
            else if (imagePanel.Visible)
            {
                using (Image file = Image.FromFile(files[0]))
                    image = new Bitmap(file);
                zoom = 1;
                showImage();
            }
            else
            {
                videoFile = files[0];
                videoPlayer1.Play(videoFile);
            }
        }

        public bool isOldDataBin
        {
            get { return binlistControl1.isOldData; }
        }

        public bool HaveData
        {
            get { return binlistControl1.havedata(); }
        }

        public void Clear()
        {
            binlistControl1.ClearData();
        }

        public void setsavename(string name)
        {
            binlistControl.saveFileStr = name;
        }

        public void SaveListViewData()
        {
            binlistControl1.SaveListViewData();
        }

        public void PrintListViewData()
        {
            binlistControl1.PrintListViewData();
        }

        public void SaveGraphImage()
        {
            binlistControl1.SaveGraphImage();
        }

        public void PrintGraphImage()
        {
            binlistControl1.PrintGraphImage();
        }

        public void showGraphSetting()
        {
            binlistControl1.showSetup();
        }

        public void imageZoomin()
        {
            zoom *= 1.25f;
            showImage();
        }

        public void imageZoomout()
        {
            zoom /= 1.25f;
            showImage();
        }

        public void imageLeftRotate()
        {
            image.RotateFlip(RotateFlipType.Rotate270FlipNone);
            showImage();
        }

        public void imageRightRotate()
        {
            image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            showImage();
        }

        /// <summary>
        /// Saves the picture as it is shown, turned and at the shown size, as JPEG.
        /// </summary>
        public void imageSaveas()
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                using (Bitmap shown = new Bitmap(image, pictureBox1.Size))
                    shown.Save(saveFileDialog1.FileName, ImageFormat.Jpeg);
        }

        private void showImage()
        {
            pictureBox1.Image = image;
            pictureBox1.Size = new Size((int)(image.Width * zoom), (int)(image.Height * zoom));
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// Plays, pauses when playing, and goes on when paused; after a stop it plays from the beginning.
        /// </summary>
        public void PlayAndPause()
        {
            if (videoPlayer1.IsPlaying)
                videoPlayer1.Pause();
            else if (videoPlayer1.IsPaused)
                videoPlayer1.Resume();
            else
                videoPlayer1.Play(videoFile);
        }

        public void PlayStop()
        {
            videoPlayer1.Stop();
        }

        public void PlayExit()
        {
            videoPlayer1.Dispose();
        }
    }
}

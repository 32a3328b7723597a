/*
 * Opens a picture and a video through the start buttons and checks the view commands on each. The
 * picture is a 40 by 20 image with a red left half and a blue right half, so zoom, rotation and
 * saving can be checked by size and by which colour sits on top. For the video, mpv first renders
 * a short test clip. The test then walks play, pause, stop and play again, and expects no mpv
 * process after the form stops.
 */
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DT9880.Tests
{
    public class MediaTests
    {
        /// <summary>
        /// Opens a file through a start button, as a user does, answering its open dialog.
        /// </summary>
        static void OpenWith(DT_9880.Form3 form, string button, string file)
        {
            Ui.OnDialog(dialog => Ui.Accept(dialog, file));
            // The start button's handler runs on the click, and DoEvents then lets the messages it
            // queued be handled before the test reads the form.
            Ui.Field<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// True when the top middle pixel is red and the bottom middle pixel is blue, which holds
        /// once the red left half has turned to the top. Sampling two pixels in from each edge and
        /// testing against 200 allows for JPEG blur.
        /// </summary>
        static bool RedAbove(Image image)
        {
            using (var bitmap = new Bitmap(image))
                return bitmap.GetPixel(bitmap.Width / 2, 2).R > 200 && bitmap.GetPixel(bitmap.Width / 2, bitmap.Height - 3).B > 200;
        }

        [Fact]
        public void PictureZoomsTurnsAndSavesAsShown()
        {
            string dir = Ui.TempDir();
            string photo = Path.Combine(dir, "photo.jpg");
            using (var bitmap = new Bitmap(40, 20))
            using (var g = Graphics.FromImage(bitmap))
            {
                g.FillRectangle(Brushes.Red, 0, 0, 20, 20);
                g.FillRectangle(Brushes.Blue, 20, 0, 20, 20);
                bitmap.Save(photo, ImageFormat.Jpeg);
            }
            var form = Ui.Start();
            try
            {
                OpenWith(form, "jpgpulseButton", photo);
                var picture = Ui.Field<PictureBox>(Ui.View(form), "pictureBox1");
                Assert.True(picture.Parent.Visible);
                Assert.Equal(new Size(40, 20), picture.Size);

                // Zoom in steps by a quarter, so 40 by 20 becomes 50 by 25, and zoom out returns
                // it to 40 by 20.
                Ui.Click(form, "zoomInToolStripMenuItem");
                Assert.Equal(new Size(50, 25), picture.Size);
                Ui.Click(form, "zoomOutToolStripMenuItem");
                Assert.Equal(new Size(40, 20), picture.Size);
                // A left turn puts the red half at the bottom, so red is not above.
                Ui.Click(form, "leftRotateToolStripMenuItem");
                Assert.False(RedAbove(picture.Image));
                // Two right turns after one left leave a net right turn: 20 by 40, with red on
                // top.
                Ui.Click(form, "rightRotateToolStripMenuItem");
                Ui.Click(form, "rightRotateToolStripMenuItem");
                Assert.Equal(new Size(20, 40), picture.Size);
                Assert.True(RedAbove(picture.Image));

                string saved = Path.Combine(dir, "saved.jpg");
                // Zooming the turned 20 by 40 picture to 25 by 50 shows that the save writes the
                // picture as shown, not the file as opened.
                Ui.Click(form, "zoomInToolStripMenuItem");
                Ui.OnDialog(dialog => Ui.Accept(dialog, saved));
                Ui.Click(form, "saveAsToolStripMenuItem1");
                using (var image = Image.FromFile(saved))
                {
                    Assert.Equal(new Size(25, 50), image.Size);
                    Assert.True(RedAbove(image));
                }
            }
            finally { Ui.Stop(form); }
        }

        [Fact]
        public void VideoPlaysPausesStopsAndIsLetGoOnExit()
        {
            string video = Path.Combine(Ui.TempDir(), "clip.3gp");
            // Renders a 30 second, 176 by 144 test pattern at 15 frames per second into a 3gp file
            // with the h263 codec, and waits so the file is complete before it is opened.
            Process.Start("mpv", "--no-config av://lavfi:testsrc=size=176x144:rate=15:duration=30 --o=" + video + " --of=3gp --ovc=h263").WaitForExit();
            var form = Ui.Start();
            var player = Ui.Field<VideoPlayer.VideoPlayer>(Ui.View(form), "videoPlayer1");
            try
            {
                OpenWith(form, "movepulseButton", video);
                Assert.True(player.Visible && player.IsPlaying);

                // Play/stop toggles: while playing it pauses, and while paused it resumes.
                Ui.Click(form, "playStopToolStripMenuItem");
                Assert.True(player.IsPaused && !player.IsPlaying);
                Ui.Click(form, "playStopToolStripMenuItem");
                Assert.True(player.IsPlaying);
                Ui.Click(form, "stopToolStripMenuItem");
                Assert.False(player.IsPlaying || player.IsPaused);
                // After a full stop, the same item starts playback again.
                Ui.Click(form, "playStopToolStripMenuItem");
                Assert.True(player.IsPlaying);
            }
            finally { Ui.Stop(form); }
            // Checked after Stop, so it shows that closing the form let go of any mpv process.
            Assert.Empty(Process.GetProcessesByName("mpv"));
        }
    }
}

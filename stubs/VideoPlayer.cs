// Stand-in for a video player control, a renderer that is not rebuilt here: it runs Debian's mpv
// inside the control's own window, and pauses it by stopping and continuing the process.
using System.Diagnostics;
using System.Windows.Forms;

namespace VideoPlayer
{
    public class VideoPlayer : Control
    {
        private Process mpv;

        public bool IsPaused { get; private set; }
        public bool IsPlaying
        {
            get { return mpv != null && !mpv.HasExited && !IsPaused; }
        }

        /// <summary>Plays the file from its beginning.</summary>
        public void Play(string file)
        {
            Stop();
            ProcessStartInfo info = new ProcessStartInfo("mpv", "--wid=" + Handle + " --vo=x11 --no-terminal --really-quiet \"" + file + "\"");
            info.UseShellExecute = false;
            mpv = Process.Start(info);
        }

        public void Pause()
        {
            Signal("STOP");
            IsPaused = true;
        }

        public void Resume()
        {
            Signal("CONT");
            IsPaused = false;
        }

        public void Stop()
        {
            if (mpv != null && !mpv.HasExited)
            {
                Signal("CONT");
                mpv.Kill();
                mpv.WaitForExit();
            }
            mpv = null;
            IsPaused = false;
            Invalidate();
        }

        private void Signal(string name)
        {
            if (mpv != null && !mpv.HasExited)
                Process.Start("kill", "-" + name + " " + mpv.Id).WaitForExit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Stop();
            base.Dispose(disposing);
        }
    }
}

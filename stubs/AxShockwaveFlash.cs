// Stand-in for the Flash player ActiveX control (a renderer that cannot run here). It takes the
// movie's path and shows that file's name; it plays nothing.
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : Label, ISupportInitialize
    {
        string iMovie = "";

        public string Movie
        {
            get { return iMovie; }
            set
            {
                iMovie = value ?? "";
                Text = Path.GetFileName(iMovie);
            }
        }

        /// <summary>
        /// The designer's saved control state; null when the form's resources hold none.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public void Play()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

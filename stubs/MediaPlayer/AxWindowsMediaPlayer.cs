// Stand-in for the Windows Media Player control (AxWMPLib.AxWindowsMediaPlayer): a plain control
// that keeps its URL and OcxState; it plays nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        public string URL { get; set; }

        public AxHost.State OcxState { get; set; }

        /// <summary>Nothing plays, so there is nothing to stop.</summary>
        public void close()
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

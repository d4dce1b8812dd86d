// Stand-in for the Windows Media Player control (AxWMPLib.AxWindowsMediaPlayer): a plain control
// that keeps its URL and OcxState and closes; it plays nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        public string URL { get; set; }

        public AxHost.State OcxState { get; set; }

        public bool IsClosed { get; private set; }

        public void close()
        {
            IsClosed = true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

/*
 * Renders tool strips in the professional style but draws no border.
 */
using System.Windows.Forms;

namespace PrilaLio
{
    class ToolStripOverride : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
}

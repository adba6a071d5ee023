using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Stops and restarts the painting of a control and its children through WM_SETREDRAW, so a
    /// batch of layout changes appears as one repaint. Every SuspendDrawing needs a matching
    /// ResumeDrawing, or the control stays unpainted.
    /// </summary>
    public static class DrawingControl
    {
        private const int WM_SETREDRAW = 0x000B;

        public static void SuspendDrawing(Control parent)
        {
            FormMain.SendMessage(parent.Handle, WM_SETREDRAW, 0, 0);
        }

        public static void ResumeDrawing(Control parent)
        {
            FormMain.SendMessage(parent.Handle, WM_SETREDRAW, 1, 0);
            parent.Refresh();
        }
    }
}

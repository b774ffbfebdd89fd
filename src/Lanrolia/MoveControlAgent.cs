using System.Windows.Forms;
using System.Drawing;

namespace Lanrolia
{
    /// <summary>
    /// Позволяет переносить окно и его элементы, устанавливают обработчики
    /// на MouseDown Move и Up для требуемых элементов
    /// </summary>
    public class MoveControlAgent
    {
        private Control _ctrl = null;
        public MoveControlAgent(Control forW) { _ctrl = forW; }
        /// <summary>
        /// Окно которое будет перемещаться
        /// </summary>
        public Control Ctrl { get { return _ctrl; } }

        private bool _enabled = false;
        /// <summary>
        /// Можно ли перемещать
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            // Turning dragging off also ends a drag already in progress.
            set { _enabled = value; if (_down && !value) _down = false; }
        }

        private bool _down = false;
        /// <summary>
        /// Осуществляется ли перемещение в данный момент
        /// </summary>
        public bool MovingNow { get { return _down; } }

        /// <summary>
        /// cex and cey are never assigned, so they stay 0 and the new position depends only on the
        /// offset taken at mouse down.
        /// </summary>
        private int cex = 0;
        private int cey = 0;
        private int dox = 0;
        private int doy = 0;
        /// <summary>
        /// Устанавливает обработчики на указанные элементы
        /// </summary>
        public void InstallTo(Control[] receiverCtrls)
        {
            foreach (Control c in receiverCtrls)
            {
                c.MouseDown += new MouseEventHandler(c_MouseDown);
                c.MouseMove += new MouseEventHandler(c_MouseMove);
                c.MouseUp += new MouseEventHandler(c_MouseUp);
                c.Cursor = Cursors.NoMove2D;
            }
            // Installing the handlers turns dragging on, even if Enabled was set to false earlier.
            _enabled = true;
        }
        void c_MouseDown(object sender, MouseEventArgs e)
        {
            if (Enabled && e.Button == MouseButtons.Left)
            {
                _down = true;
                // Stores the offset from the control's top-left corner to the cursor in screen
                // coordinates, so the control keeps the same grip point while it is dragged. For
                // example, a cursor at 300 over a control at 250 gives dox 50.
                dox = Cursor.Position.X - _ctrl.Location.X;
                doy = Cursor.Position.Y - _ctrl.Location.Y;
            }
        }
        void c_MouseMove(object sender, MouseEventArgs e)
        {
            if (_down && Enabled)
            {
                int x = Cursor.Position.X - cex;
                int y = Cursor.Position.Y - cey;
                _ctrl.Location = new Point(x - dox, y - doy);
            }
        }
        /// <summary>
        /// Any mouse button released over a receiver control ends the drag.
        /// </summary>
        void c_MouseUp(object sender, MouseEventArgs e) { _down = false; }
    }
}

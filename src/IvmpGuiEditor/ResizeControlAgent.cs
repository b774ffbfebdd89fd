/*
 * Lets the user resize an editor control by holding Space over it and moving the mouse. Releasing
 * any key or leaving the control ends the resize. InstallTo hooks the key and mouse events,
 * c_KeyDown records the cursor-to-size offset, c_MouseMove turns the cursor position back into a
 * size, and ExitDown restores the control's look. The _down flag is the shared state, and
 * IsAnyoneMovingNow checks the window's children so only one element resizes at a time.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace IvmpGuiEditor
{
    public class ResizeControlAgent
    {
        Control _ctrl = null;
        bool _enabled = false;
        GUIElement _guic = null;
        bool _down = false;

        int cex = 0; // current position of cursor
        int cey = 0;
        int dox = 0; // position of down (offset)
        int doy = 0;

        Color __was_backcol = Color.Transparent;    // since we need to make selected credit
                                                    // label border fixedSingle for a snap
                                                    // insead of some drawings elsewhere
                                                    // this var makes me able to keep back
                                                    // color of label checkbox

        public ResizeControlAgent(GUIElement forW)
        {
            _ctrl = forW.GuiControl;
            _guic = forW;
        }

        public Control Ctrl
        {
            get { return _ctrl; }
        }

        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
                // Turning the agent off drops a running resize directly, so ExitDown then returns
                // early and a text border or checkbox colour set in c_KeyDown stays as it is.
                if (_down && !value)
                    _down = false;
            }
        }

        public bool MovingNow
        {
            get
            {
                return _down;
            }
        }

        // to not move 2 controls at once...
        bool IsAnyoneMovingNow()
        {
            // Reads every child of the edited window, so each child needs its resize agent (resz)
            // created.
            foreach (GUIElement e in frmMain.GuiWnd.GuiChildControls)
                if (e.resz.MovingNow)
                    return true;
            return false;
        }

        public void InstallTo(Control[] receiverCtrls)
        {
            foreach (Control c in receiverCtrls)
            {
                c.KeyDown += new KeyEventHandler(c_KeyDown);
                c.MouseMove += new MouseEventHandler(c_MouseMove);
                c.KeyUp += new KeyEventHandler(c_KeyUp);
                c.MouseLeave += new EventHandler(c_MouseLeave);
                c.Cursor = System.Windows.Forms.Cursors.SizeAll;
            }
            _enabled = true;
        }


        void c_KeyDown(object sender, KeyEventArgs e)
        {
            if (!IsAnyoneMovingNow() && !MovingNow && Enabled)
                if (e.KeyCode == Keys.Space)
                {
                    _down = true;
                    // The offset is cursor minus current size, so a later size is cursor minus
                    // offset: a 90-wide button with the cursor at x=500 gives dox=410, and moving
                    // the cursor to x=530 makes it 120 wide.
                    dox = Cursor.Position.X - _ctrl.Size.Width;
                    doy = Cursor.Position.Y - _ctrl.Size.Height;
                    // The border or grey back colour marks which element is being resized, and
                    // ExitDown undoes it.
                    if (_guic.GuiTypeName.ToLower() == "guitext")
                        ((Label)(_ctrl)).BorderStyle = BorderStyle.FixedSingle;
                    if (_guic.GuiTypeName.ToLower() == "guicheckbox")
                    {
                        __was_backcol = _ctrl.BackColor;
                        _ctrl.BackColor = Color.DarkGray;
                    }
                }
        }

        void c_MouseMove(object sender, MouseEventArgs e)
        {
            if (_down && Enabled)
            {
                int cx = Cursor.Position.X - cex;
                int cy = Cursor.Position.Y - cey;

                int toSizeX = cx - dox;
                int toSizeY = cy - doy;

                // Each axis is set only when its target lies strictly between the control's
                // minimum and maximum, so past a bound that axis stops following the cursor
                // instead of clamping.
                if (toSizeY < _ctrl.MaximumSize.Height && toSizeY > _ctrl.MinimumSize.Height)
                    _ctrl.Size = new Size(_ctrl.Size.Width, toSizeY);
                if (toSizeX < _ctrl.MaximumSize.Width && toSizeX > _ctrl.MinimumSize.Width)
                    _ctrl.Size = new Size(toSizeX, _ctrl.Size.Height);
            }
        }

        void c_KeyUp(object sender, KeyEventArgs e)
        {
            // Any key release ends the resize, not only Space.
            ExitDown();
        }

        void c_MouseLeave(object sender, EventArgs e)
        {
            ExitDown();
        }
        /// <summary>
        /// Undoes the resize markers set in c_KeyDown; with no resize running there is nothing to
        /// undo.
        /// </summary>
        void ExitDown()
        {
            if (!_down) return;
            _down = false;
            if (_guic.GuiTypeName.ToLower() == "guitext")
            {
                ((Label)(_ctrl)).BorderStyle = BorderStyle.None;
                _ctrl.Update();
            }
            if (_guic.GuiTypeName.ToLower() == "guicheckbox")
            {
                _ctrl.BackColor = __was_backcol;
            }
        }
    }
}

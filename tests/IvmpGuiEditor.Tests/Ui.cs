using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using IvmpGuiEditor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IvmpGuiEditor.Tests
{
    /// <summary>
    /// Drives frmMain as a user does: its own buttons, links and menu items, and answers the
    /// modal dialogs that they open.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// The editor in a process of its own, for what ends the process: "exit" presses the start
        /// screen's Exit button, "close" closes the start screen.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            frmMain f = new frmMain();
            f.Shown += delegate
            {
                if (args[0] == "exit") Field<Button>(f, "btnExit").PerformClick();
                else f.Close();
            };
            Application.Run(f);
            return 3;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        // Raises a control's event through its protected On... method, as the control does.
        public static void Raise(Control c, string method, EventArgs e)
        {
            MethodInfo m = null;
            for (Type t = c.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            m.Invoke(c, new object[] { e });
        }

        /// <summary>A small image file in the temp folder, for the Image element.</summary>
        public static string Png(string name)
        {
            string png = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name);
            new Bitmap(4, 4).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            return png;
        }

        /// <summary>The start screen, shown.</summary>
        public static frmMain Start()
        {
            frmMain.GuiName = "guiUnnamed";
            frmMain.GuiIncludeAPI = frmMain.GuiZipCode = false;
            frmMain f = new frmMain();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>The empty editor, after Go.</summary>
        public static frmMain Editor()
        {
            frmMain f = Start();
            Field<Button>(f, "btnStart").PerformClick();
            Application.DoEvents();
            return f;
        }

        public static void Click(frmMain f, string menuItem)
        {
            Field<ContextMenuStrip>(f, "contextMenu").Show(f, new Point(5, 5));
            Field<ToolStripMenuItem>(f, menuItem).PerformClick();
            Field<ContextMenuStrip>(f, "contextMenu").Close();
            Application.DoEvents();
        }

        public static GUIElement Add(frmMain f, string menuItem)
        {
            Click(f, menuItem);
            return frmMain.GuiWnd.GuiChildControls[frmMain.GuiWnd.GuiChildControls.Count - 1];
        }

        // Moves the mouse over an element, which focuses it.
        public static void Hover(GUIElement g)
        {
            Raise(g.GuiControl, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
            Application.DoEvents();
        }

        /// <summary>Generate Squirrel code!: the code its window shows.</summary>
        public static string Code(frmMain f)
        {
            string code = null;
            Answer(null, () => Click(f, "menuGenerateCode"), d => code = ((frmCodeGenerated)d).txtCode.Text);
            return code;
        }

        /// <summary>
        /// Runs action, answers the first modal dialog it opens with the button of that text
        /// (closes it where button is null), after edit has seen it, then the dialogs that follow
        /// with the buttons in next, one each, and returns the first dialog's title, or null when
        /// none opened.
        /// </summary>
        public static string Answer(string button, Action action, Action<Form> edit = null, params string[] next)
        {
            string title = null;
            Exception failed = null;
            var answered = new System.Collections.Generic.List<Form>();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form d in Application.OpenForms)
                {
                    if (!d.Modal || !d.Visible || answered.Contains(d)) continue;
                    if (answered.Count == 0)
                    {
                        title = d.Text;
                        try { if (edit != null) edit(d); }
                        catch (Exception e) { failed = e; }
                    }
                    Button b = FindButton(d, answered.Count == 0 ? button : next[answered.Count - 1]);
                    answered.Add(d);
                    if (answered.Count > next.Length) timer.Stop();
                    // Clicked after this tick, so that a dialog the click opens is answered too.
                    d.BeginInvoke((Action)(() => { if (b != null) b.PerformClick(); else d.Close(); }));
                    return;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failed != null) throw failed;
            return title;
        }

        private static Button FindButton(Control c, string text)
        {
            foreach (Control child in c.Controls)
            {
                if (child is Button && child.Text == text) return (Button)child;
                Button b = FindButton(child, text);
                if (b != null) return b;
            }
            return null;
        }
    }
}

/*
 * Runs the editor's main form, which starts as a welcome screen and switches into editing when Go
 * is clicked. In editing mode the form itself is the designed window: EditorMode creates the root
 * element GuiWnd, and context-menu handlers add child elements whose controls sit on the form.
 * updateProps and updateC copy on-screen geometry and text into the element model before code
 * generation, saving or editing properties; syncC copies edited values back to the controls.
 * GenerateSquirrelCode, SaveToFile and LoadFromFile all work from GuiWnd and its ordered child
 * list, where a child's place in the list gives its object index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using IvmpGuiEditor.Properties;
using System.Diagnostics;
using Lanrolia;

namespace IvmpGuiEditor
{
    public partial class frmMain : Form
    {
        // window properties
        public static GUIElement GuiWnd = null;
        /// <summary>
        /// Replaces every %gui% placeholder in generated code and is the default save file name,
        /// e.g. "guiUnnamed.ivmpgui".
        /// </summary>
        public static string GuiName = "guiUnnamed";
        /// <summary>
        /// When true, GenerateSquirrelCode appends the visibility, close and button-click helper
        /// block.
        /// </summary>
        public static bool GuiIncludeAPI = false;    // include functions
        /// <summary>
        /// When true, generated code has each CRLF turned into a space, putting the output on one
        /// line.
        /// </summary>
        public static bool GuiZipCode = false; // zip output

        /// <summary>
        /// False on the welcome screen and true after EditorMode; FormClosing chooses its behaviour
        /// from this.
        /// </summary>
        public bool IsGuiMode = false;             // edit or select?
        /// <summary>
        /// Index in GuiWnd.GuiChildControls of the element found by the last findFocused call, or
        /// -1 if none had focus.
        /// </summary>
        public int focusedId = -1;                  // focused element

        public frmMain()
        {
            InitializeComponent();
            // Puts the application version into the title's {v} placeholder, and the application
            // and IV:MP versions into the help text.
            this.Text = this.Text.Replace("{v}", Program.AppVersion);
            lblHelp.Text = lblHelp.Text.Replace("{v}", Program.AppVersion);
            lblHelp.Text = lblHelp.Text.Replace("{ivmp}", Program.IvmpVersion);
        }


        #region ==== forumlink/ok buttons/browser load ====

        private void lnkForumLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the forum thread in the browser through Program.OpenUrl.
            Program.OpenUrl("http://forum.iv-multiplayer.com/index.php/topic,4680.msg39804.html");
        }

        private void lnkContactAuthor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Author contacts:\n\n"+
                            "Skype login: lanrolia\nICQ number: 123-456\nmailto: lanrolia@mail.example\n\n"+
                            "While testing, you can contact me. Report bugs.\r\n"+
                            "Thanks!", "Contacts", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void btnStart_Click(object sender, EventArgs e)
        {
            foreach(Control c in Controls) c.Dispose();
            // Switches the form from the welcome screen into editing mode.
            EditorMode();
        }

        #endregion

        #region ==== contextMenu events ====
        /// <summary>
        /// Runs before the context menu opens, so the Element submenu is enabled only while a child
        /// element's control has focus.
        /// </summary>
        private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GUIElement Ge = findFocused();
            menuFocused.Enabled = (Ge!=null);
            // Copies the element's stored visibility into the check mark so the Visible item shows
            // its current state.
            if (menuFocused.Enabled) menuFocusedVisible.Checked = Ge.GuiVisible;
        }
        /// <summary>
        /// Each Add handler follows the same order: create the element under the next free object
        /// name, register it with GuiWnd, put its control on the form, raise it above earlier
        /// elements, attach this context menu so right-clicking it opens the same menu, and focus
        /// it so findFocused picks it as the current element.
        /// </summary>
        private void menuAddText_Click(object sender, EventArgs e)
        {
            GUIElement G = new GUIElement(nextVarName(), "GUIText","");
            GuiWnd.AddChild(G);
            Controls.Add(G.GuiControl);
            G.GuiControl.BringToFront();
            G.GuiControl.ContextMenuStrip = contextMenu;
            G.GuiControl.Focus();
            G.Update();
        }

        private void menuAddButton_Click(object sender, EventArgs e)
        {
            GUIElement G = new GUIElement(nextVarName(), "GUIButton", "");
            GuiWnd.AddChild(G);
            Controls.Add(G.GuiControl);
            G.GuiControl.BringToFront();
            G.GuiControl.ContextMenuStrip = contextMenu;
            G.GuiControl.Focus();
            G.Update();
        }

        private void menuAddEditBox_Click(object sender, EventArgs e)
        {
            GUIElement G = new GUIElement(nextVarName(), "GUIEditBox", "");
            GuiWnd.AddChild(G);
            Controls.Add(G.GuiControl);
            G.GuiControl.BringToFront();
            G.GuiControl.ContextMenuStrip = contextMenu;
            G.GuiControl.Focus();
            G.Update();
        }

        private void menuAddImage_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, this initial value is kept and the File.Exists check
            // below decides that nothing is added.
            string iFileName = "#!?";
            if (Program.OpenFile.ShowDialog() == DialogResult.OK) iFileName = Program.OpenFile.FileName;

            if (File.Exists(iFileName))
            {
                string iShortName = new FileInfo(iFileName).Name;
                // The element's argument is the quoted short file name, while the full path is
                // kept in the Editor.ImageFileName property.
                GUIElement G = new GUIElement(nextVarName(), "GUIImage", '"' + iShortName + '"');
                G.GuiSetProperty("Editor.ImageFileName", iFileName);
                GuiWnd.AddChild(G);
                Controls.Add(G.GuiControl);
                // Any failure loading the preview image is ignored, so the element is still added
                // but without a picture.
                try
                {
                    ((PictureBox)G.GuiControl).Image = Image.FromFile(iFileName);
                }catch{}
                G.GuiControl.BringToFront();
                G.GuiControl.ContextMenuStrip = contextMenu;
                G.GuiControl.Focus();
                G.Update();
            }
        }

        private void menuAddCheckBox_Click(object sender, EventArgs e)
        {
            GUIElement G = new GUIElement(nextVarName(), "GUICheckBox", "");
            GuiWnd.AddChild(G);
            Controls.Add(G.GuiControl);
            G.GuiControl.BringToFront();
            G.GuiControl.ContextMenuStrip = contextMenu;
            G.GuiControl.Focus();
            G.Update();
        }

        private void menuAddEditBoxML_Click(object sender, EventArgs e)
        {
            GUIElement G = new GUIElement(nextVarName(), "GUIMultiLineEditBox", "");
            GuiWnd.AddChild(G);
            Controls.Add(G.GuiControl);
            G.GuiControl.BringToFront();
            G.GuiControl.ContextMenuStrip = contextMenu;
            G.GuiControl.Focus();
            G.Update();
        }

        private void menuAddProgressBar_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Please wait 0.1.8.3 release. I am working on it.", 
                            "Not yet implemented", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void menuAddWebView_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Please wait 0.1.8.3 release. I am working on it.", "Not yet implemented",  
                            MessageBoxButtons.OK,  MessageBoxIcon.Information);
        }

        private void menuFocusedRemove_Click(object sender, EventArgs e)
        {
            GUIElement G = findFocused();
            if (G == null) return;
            remove(G);
        }

        private void menuFocusedProperties_Click(object sender, EventArgs e)
        {
            GUIElement G = findFocused();
            if (G == null) return;
            // Refreshes the model from the control first, so the dialog shows the element's
            // current on-screen position, size and text.
            updateC(G);
            frmElementProperties frmEp = new frmElementProperties(G, focusedId);
            if (frmEp.ShowDialog() == DialogResult.OK)
            {
                G = frmEp._Element;
                // After OK, the edited values are pushed back onto the control.
                syncC(G);
            }
        }

        private void menuFocusedVisible_Click(object sender, EventArgs e)
        {
            GUIElement G = findFocused();
            if (G == null) return;
            // With CheckOnClick set, the menu item has already flipped its check mark when Click
            // fires, so Checked holds the new state.
            G.GuiVisible = ((ToolStripMenuItem)sender).Checked;
        }

        private void menuGlobalProperties_Click(object sender, EventArgs e)
        {
            // Index -1 tells the properties dialog it is editing the window rather than a child.
            updateC(GuiWnd);
            frmElementProperties frmEp = new frmElementProperties(GuiWnd, -1);
            if (frmEp.ShowDialog() == DialogResult.OK)
            {
                // Replaces the root with the dialog's element; syncC then resets its variable name
                // to %gui%.window.
                GuiWnd = frmEp._Element;
                syncC(GuiWnd);
            }
        }
        private void menuSaveFile_Click(object sender, EventArgs e)
        {
            Program.SaveFile.FileName = GuiName + ".ivmpgui";
            if (Program.SaveFile.ShowDialog() == DialogResult.OK)
            {
                // A success message appears only when SaveToFile returns true; on failure
                // SaveToFile shows its own error.
                if (SaveToFile(Program.SaveFile.FileName)) MessageBox.Show("Save to file complete.", "Ok!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void menuLoadFile_Click(object sender, EventArgs e)
        {
            // A load failure shows only a generic error message, since LoadFromFile returns false
            // without details.
            if (Program.OpenFile.ShowDialog() == DialogResult.OK) if (!LoadFromFile(Program.OpenFile.FileName)) MessageBox.Show("Error.", "Ok!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void menuGenerateCode_Click(object sender, EventArgs e)
        {
            Program.ShowCodeOut(GenerateSquirrelCode());
        }
        private void menuExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        #endregion

        public void EditorMode()
        {
            // Disposes the welcome-screen controls and makes the window resizable, since the form
            // now stands for the designed window.
            lblHelp.Dispose();
            lblCopyright.Dispose();
            lnkForumLink.Dispose();
            btnStart.Dispose();
            btnExit.Dispose();
            lnkContactAuthor.Dispose();
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            // Both file dialogs are set up here to filter for .ivmpgui files.
            Program.OpenFile.AddExtension = false;
            Program.OpenFile.Multiselect = false;
            Program.OpenFile.RestoreDirectory = false;
            Program.OpenFile.CheckFileExists = true;
            Program.OpenFile.Title = "Load GUI from file";
            Program.OpenFile.Filter = "IV:MP GUI Editor files (*.ivmpgui)|*.ivmpgui";
            Program.SaveFile.AddExtension = false;
            Program.SaveFile.RestoreDirectory = false;
            Program.SaveFile.CheckFileExists = false;
            Program.SaveFile.Title = "Save GUI to file";
            Program.SaveFile.Filter = "IV:MP GUI Editor files (*.ivmpgui)|*.ivmpgui";
            Text = "GUIWindow";
            Size = new Size(500, 300);
            IsGuiMode = true;
            ContextMenuStrip = contextMenu;
            // The form becomes the window element's control, so updateProps reads the window's
            // position and size from the form.
            GuiWnd = new GUIElement("%gui%.window", "GUIWindow","");
            GuiWnd.GuiControl = this;
        }


        #region ==== generate code ====
        private string GenerateSquirrelCode()
        {
            // Refreshes the model from the screen so the generated code matches what is shown.
            updateProps();
            string tcode =  "/* %gui% */\r\n";

                    tcode += "local %gui% = {};\r\n";
                    // The window uses "<-" to create a new slot, while children use "=" because
                    // their object slots already exist in the array created below.
                    tcode += GuiWnd.GetCode("<-");
                    // The array size is lastIndex()+1, which equals the number of children. This is
                    // exactly enough slots for the object[0]..object[n-1] names that the children
                    // assign with "=".
                    tcode += "%gui%.object <- array(" + (lastIndex() + 1) + ", null);\r\n";

                    foreach (GUIElement G in GuiWnd.GuiChildControls)
                    {
                        tcode += G.GetCode("=");
                    }

                    if (GuiIncludeAPI)
                    {
                        tcode += "/* API: */\r\n";
                        tcode += "%gui%.visible <- false; /*-read-only*/\r\n";
                        tcode += "%gui%.toggle <- function() { %gui%.visible = !%gui%.visible; %gui%.window.setVisible(%gui%.visible); guiToggleCursor(%gui%.visible); }\r\n";
                        tcode += "%gui%.allowClose <- true;\r\n";
                        tcode += "%gui%.onWindowClose <- function(wndName, wndState) { if(wndName!= %gui%.window.getName()) return; else if(%gui%.allowClose && %gui%.visible) %gui%.toggle(); }\r\n";
                        // The button-click handler and its event are emitted only if at least one
                        // GUIButton exists, compared without regard to case.
                        if (countOfType("GUIButton") > 0)
                        {
                            tcode += "%gui%.onButtonClick <- function(btnName, btnState){if(!%gui%.visible)return;else try {foreach(elemid, elem in %gui%.object){if (elem.getName() == btnName)return onGuiClickButton(%gui%, elemid);} } catch(e) { } }\r\n";
                            tcode += "addEvent(\"buttonClick\", %gui%.onButtonClick);\r\n";  
                        }
                        tcode += "addEvent(\"windowClose\", %gui%.onWindowClose);\r\n";                        
                    }


            // The placeholder is replaced last, so element names such as "%gui%.object[2]" become
            // e.g. "guiUnnamed.object[2]".
            tcode = tcode.Replace("%gui%", GuiName);
            if (GuiZipCode) tcode = tcode.Replace("\r\n", " ");

            return tcode;
        }

        #endregion

        #region ==== save & load ====

        public bool SaveToFile(string filename)
        {
            // Syncs geometry and text from the controls first so the saved values match the
            // screen.
            updateProps();
            try
            {
                ININode nFirst = new ININode("Global");
                nFirst.AddValue("Version", Program.AppVersion);
                nFirst.AddValue("Elements", GuiWnd.GuiChildControls.Count.ToString());
                nFirst.AddValue("ZipCode", GuiZipCode.ToString().ToLower());
                nFirst.AddValue("IncludeAdds", GuiIncludeAPI.ToString().ToLower());
                nFirst.AddValue("GuiName", GuiName);

                INIFile INIout = new INIFile();
                INIout.Nodes.Add(nFirst);
                // Nodes are written as Global, then the window, then each child in list order;
                // LoadFromFile skips the first two nodes and treats the rest as children.
                INIout.Nodes.Add(GuiWnd.Save());

                foreach (GUIElement G in GuiWnd.GuiChildControls)            INIout.Nodes.Add(G.Save());

                // Designs are written in code page 1251. LoadFromFile reads them in the same code
                // page.
                StreamWriter swOut = new StreamWriter(new FileStream(filename, FileMode.Create, FileAccess.Write), System.Text.Encoding.GetEncoding(1251));

                ProINI.Save(INIout, swOut);
                
                swOut.Dispose();

                // Setting both dialogs to this path makes the next save or open dialog start from
                // it.
                Program.SaveFile.FileName = Program.OpenFile.FileName = filename;
                return true;
            }catch (Exception ex)
            {
                // Any exception is reported to the user and the method returns false.
                MessageBox.Show("Unexpected error while saving:\n" + ex.Message, "Cannot save", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        public bool LoadFromFile(string filename)
        {
            try
            {
                // The file is read and its Global and GUIWindow sections are found first, so a
                // file that is not a design leaves the open design as it was.
                INIFile INIload = ProINI.Load(filename, System.Text.Encoding.GetEncoding(1251));
                ININode nFirst = INIload["Global"];
                ININode nWin = INIload["GUIWindow"];

                // The current children's controls are disposed and the list cleared, then
                // EditorMode creates a fresh root, so the properties below are set on the new
                // GuiWnd.
                for (int i = 0; i < GuiWnd.GuiChildControls.Count; i++) GuiWnd.GuiChildControls[i].GuiControl.Dispose();
                GuiWnd.GuiChildControls.Clear();
                EditorMode();

                GuiName = nFirst["GuiName"];
                // The current value is passed as the default, so a missing or unreadable flag
                // leaves that setting unchanged.
                GuiZipCode = nFirst.GetBoolean("ZipCode", GuiZipCode);
                GuiIncludeAPI = nFirst.GetBoolean("IncludeAdds", GuiIncludeAPI);
                GuiWnd.GuiSize = VectorR.Parse(nWin["GuiSize"]);
                GuiWnd.GuiText = nWin["GuiText"];
                // The window position comes from the form's current location, not from the file.
                GuiWnd.GuiPosition = new VectorR(Location.X, Location.Y);
                GUIElement.ParseCustomProperties(ref GuiWnd, nWin);
                int step = 0;
                foreach (ININode N in INIload.Nodes)
                {
                    try
                    {
                        if (N == null) continue;
                        // step counts only non-null nodes; the first two are assumed to be the
                        // Global and window sections written by SaveToFile.
                        step++;
                        if (step > 2)
                        {
                            // Each loaded element gets a fresh name from the current child count,
                            // so elements are renumbered in file order starting at object[0].
                            GUIElement G = GUIElement.Load(N, nextVarName());
                            GuiWnd.GuiControl.Controls.Add(G.GuiControl);
                            GuiWnd.GuiChildControls.Add(G);
                            G.Update();
                        }
                    }catch{}
                }
                GuiWnd.Update();

                Program.SaveFile.FileName = Program.OpenFile.FileName = filename;
                return true;
            }catch
            {
                return false;
            }
        }
        #endregion

        #region ==== utils, unsorted ==== 

        /// <summary>
        /// The background image is dropped while resizing and restored when resizing ends.
        /// </summary>
        private void frmMain_ResizeBegin(object sender, EventArgs e)
        {
            this.BackgroundImage = null;
        }

        private void frmMain_ResizeEnd(object sender, EventArgs e)
        {
            this.BackgroundImage = Resources.ceguiBack;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On the welcome screen, closing ends the whole process; in editing mode a
            // confirmation appears only if there are child elements, and answering anything but
            // Yes cancels the close.
            if (!IsGuiMode) Process.GetCurrentProcess().Kill();
            else if(GuiWnd.GuiChildControls.Count>0) if (MessageBox.Show("Are you sure want to exit?\r\nAll NOT SAVED changes will be lost. ", "Exit IVMP GUI Editor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) e.Cancel = true;
        }
        /// <summary>
        /// Returns the child count minus one, e.g. 3 children give 2 and an empty window gives -1.
        /// </summary>
        public int lastIndex()
        {
            int index = -1;
            foreach (GUIElement g in GuiWnd.GuiChildControls) index++;
            return index;
        }
        /// <summary>
        /// With 3 children this gives "%gui%.object[3]", the next free slot in the generated object
        /// array.
        /// </summary>
        public string nextVarName()
        {
            return "%gui%.object[" + (lastIndex() + 1) + "]";
        }
        public int countOfType(string type)
        {
            int count = 0;
            foreach (GUIElement g in GuiWnd.GuiChildControls)
                if (g.GuiTypeName.ToLower() == type.ToLower())
                    count++;
            return count;
        }

        public void updateProps()
        {
            double X = Location.X,
                   Y = Location.Y,
                   Width = Size.Width,
                   Height = Size.Height;

            // The window's geometry is read from the form's Location and Size.
            GuiWnd.GuiPosition = new VectorR(X, Y, false);
            GuiWnd.GuiSize = new VectorR(Width, Height, false);

            foreach (GUIElement g in GuiWnd.GuiChildControls) updateC(g);
        }

        public void updateC(GUIElement g)
        {
            double X = g.GuiControl.Location.X,
                   Y = g.GuiControl.Location.Y,
                   Width = g.GuiControl.Size.Width,
                   Height = g.GuiControl.Size.Height;

            g.GuiPosition = new VectorR(X, Y, false);
            g.GuiSize = new VectorR(Width, Height, false);
            // Real newlines in the control text are stored as the two characters backslash and n,
            // e.g. "A" newline "B" becomes A\nB; syncC reverses this.
            g.GuiText = g.GuiControl.Text.Replace("\n", "\\n");

        }

        public void syncC(GUIElement g)
        {
            // The window's variable name is reset here because a properties dialog may have
            // changed it.
            if (g == GuiWnd) GuiWnd.GuiVariableName = "%gui%.window";
            g.GuiControl.Text = g.GuiText.Replace("\\n", "\n");
            g.GuiControl.Size = g.GuiSize.ToSize();
            g.GuiControl.Location = g.GuiPosition.ToPoint();
        }

        /// <summary>
        /// Walks the children in list order and returns the first whose control has focus, setting
        /// focusedId to its index, e.g. 2 if the third child is focused; with none focused it
        /// returns null and focusedId stays -1.
        /// </summary>
        public GUIElement findFocused()
        {
            focusedId = -1;
            foreach (GUIElement g in GuiWnd.GuiChildControls)
            {
                focusedId++;
                if (g.GuiControl.Focused) return g;
            }
            focusedId = -1;
            return null;
        }

        public void remove(GUIElement g)
        {
            // Disposing the control takes it off the form, and removing the element drops it from
            // generated code and saved files.
            g.GuiControl.Dispose();
            GuiWnd.GuiChildControls.Remove(g);
            g = null;
        }

    #endregion

    }
}

/*
 * Drives the main editor window through its menus and raw input events, then checks the element
 * list, the controls and the generated code. The tests go through Ui helpers that build editors,
 * click menu items by field name, answer the dialogs those clicks raise, and call protected
 * handlers such as OnMouseDown. frmMain keeps the element list and the design settings in static
 * fields, so most tests start from Ui.Editor and dispose the form at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IvmpGuiEditor;
using Xunit;

namespace IvmpGuiEditor.Tests
{
    public class EditorTests
    {
        [Fact]
        public void AddMenuAddsEachElementWithItsDefaults()
        {
            frmMain f = Ui.Editor();
            string png = Ui.Png("ivmp-add.png");
            // The image item opens a file dialog, so the file name is set beforehand and the
            // "Open" answer picks this file.
            Program.OpenFile.FileName = png;

            var cases = new[] {
                new { Item = "menuAddButton", Type = "GUIButton", Size = new Size(90, 28), Text = "GUIButton" },
                new { Item = "menuAddText", Type = "GUIText", Size = new Size(100, 12), Text = "GUIText" },
                new { Item = "menuAddEditBox", Type = "GUIEditBox", Size = new Size(90, 28), Text = "GUIEditBox" },
                new { Item = "menuAddImage", Type = "GUIImage", Size = new Size(150, 150), Text = "" },
                new { Item = "menuAddCheckBox", Type = "GUICheckBox", Size = new Size(110, 15), Text = "GUICheckBox" },
                new { Item = "menuAddEditBoxML", Type = "GUIMultiLineEditBox", Size = new Size(200, 100), Text = "GUIMultiLineEditBox" },
            };
            for (int i = 0; i < cases.Length; i++)
            {
                GUIElement g = null;
                string dialog = Ui.Answer("Open", () => g = Ui.Add(f, cases[i].Item));
                // Only the image item raises a dialog, which is its file picker.
                Assert.Equal(cases[i].Item == "menuAddImage", dialog != null);
                Assert.Equal(i + 1, frmMain.GuiWnd.GuiChildControls.Count);
                Assert.Equal(cases[i].Type, g.GuiTypeName);
                // Each new element is named by its index in the child list, with %gui% standing
                // for the design's name.
                Assert.Equal("%gui%.object[" + i + "]", g.GuiVariableName);
                Assert.Same(f, g.GuiControl.Parent);
                // Every element appears at the form's origin with the default size for its type
                // listed above; the image alone has no text.
                Assert.Equal(Point.Empty, g.GuiControl.Location);
                Assert.Equal(cases[i].Size, g.GuiSize.ToSize());
                Assert.Equal(cases[i].Text, g.GuiControl.Text);
            }
            // Index 3 holds the image, which is the fourth case.
            GUIElement image = frmMain.GuiWnd.GuiChildControls[3];
            // The init arguments hold only the quoted file name, while the full path is kept in an
            // "Editor." property.
            Assert.Equal("\"ivmp-add.png\"", image.GuiInitArgs);
            Assert.Equal(png, image.GuiGetProperty("Editor.ImageFileName"));
            Assert.NotNull(((PictureBox)image.GuiControl).Image);

            // These two items only show a message and add nothing, so the count stays at six.
            foreach (string item in new[] { "menuAddProgressBar", "menuAddWebView" })
                Assert.Equal("Not yet implemented", Ui.Answer("OK", () => Ui.Click(f, item)));
            Assert.Equal(6, frmMain.GuiWnd.GuiChildControls.Count);
            f.Dispose();
        }

        [Fact]
        public void ImageThatFailsToReloadIsTakenOffItsControl()
        {
            // The first Update loads an existing file. The second points at a missing one, which
            // must show a message, throw, and leave the PictureBox with no image rather than the
            // old one.
            GUIElement image = new GUIElement("img", "GUIImage", "\"ivmp-gone.png\"");
            image.GuiSetProperty("Editor.ImageFileName", Ui.Png("ivmp-gone.png"));
            image.Update();
            image.GuiSetProperty("Editor.ImageFileName", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ivmp-missing.png"));
            Assert.NotNull(Ui.Answer("OK", () => Assert.Throws<Exception>(() => image.Update())));
            Assert.Null(((PictureBox)image.GuiControl).Image);
        }

        [Fact]
        public void HoverFocusesDragMovesAndSpaceResizes()
        {
            frmMain f = Ui.Editor();
            GUIElement g = Ui.Add(f, "menuAddButton");
            Ui.Add(f, "menuAddEditBox");
            Control c = g.GuiControl;
            Assert.False(c.Focused);
            Ui.Hover(g);
            Assert.True(c.Focused);

            // Dragging follows the screen cursor, not the event's own coordinates, which stay at
            // (5, 5). The cursor moves from (300, 300) to (340, 320), so the control moves from
            // the origin to (40, 20).
            Cursor.Position = new Point(300, 300);
            Ui.Raise(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Cursor.Position = new Point(340, 320);
            Ui.Raise(c, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5, 5, 0));
            Ui.Raise(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(new Point(40, 20), c.Location);

            // While Space is held, mouse moves resize the control instead of moving it. The cursor
            // moves another (30, 15), so 90x28 grows to 120x43 and the location stays put.
            Ui.Raise(c, "OnKeyDown", new KeyEventArgs(Keys.Space));
            Cursor.Position = new Point(370, 335);
            Ui.Raise(c, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
            Ui.Raise(c, "OnKeyUp", new KeyEventArgs(Keys.Space));
            Assert.Equal(new Size(120, 43), c.Size);
            Assert.Equal(new Point(40, 20), c.Location);
            // The key is up: the mouse no longer resizes.
            Cursor.Position = new Point(390, 345);
            Ui.Raise(c, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
            Assert.Equal(new Size(120, 43), c.Size);
            f.Dispose();
        }

        [Fact]
        public void ElementMenuHidesAndRemovesTheHoveredElement()
        {
            frmMain f = Ui.Editor();
            ToolStripMenuItem element = Ui.Field<ToolStripMenuItem>(f, "menuFocused");
            // With nothing hovered, the element submenu is disabled when the context menu opens.
            Ui.Field<ContextMenuStrip>(f, "contextMenu").Show(f, new Point(5, 5));
            Assert.False(element.Enabled);
            Ui.Field<ContextMenuStrip>(f, "contextMenu").Close();

            GUIElement g = Ui.Add(f, "menuAddText");
            // The element menu acts on the hovered element, so the test hovers before each click.
            Ui.Hover(g);
            Ui.Click(f, "menuFocusedVisible");
            Assert.True(element.Enabled);
            Assert.False(g.GuiVisible);
            // A hidden element still gets code, which ends with setVisible(false).
            Assert.Contains("guiUnnamed.object[0].setVisible(false);", Ui.Code(f));
            Ui.Hover(g);
            Ui.Click(f, "menuFocusedVisible");
            Assert.True(g.GuiVisible);

            // Removing the element disposes its control and empties the child list.
            Ui.Click(f, "menuFocusedRemove");
            Assert.Empty(frmMain.GuiWnd.GuiChildControls);
            Assert.True(g.GuiControl.IsDisposed);
            f.Dispose();
        }

        [Fact]
        public void GeneratedCodeShowsTheWindowTheElementsAndTheApiBlock()
        {
            frmMain f = Ui.Editor();
            Ui.Add(f, "menuAddEditBox");
            // With only an edit box present, the API block registers windowClose but not
            // buttonClick.
            frmMain.GuiIncludeAPI = true;
            TextBox box = null;
            Ui.Answer(null, () => Ui.Click(f, "menuGenerateCode"), d =>
            {
                box = ((frmCodeGenerated)d).txtCode;
                // Ctrl+A in the code box must select the whole text.
                Ui.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.A | Keys.Control));
                Assert.Equal(box.Text, box.SelectedText);
            });
            string code = box.Text;
            Assert.StartsWith("/* guiUnnamed */\r\nlocal guiUnnamed = {};\r\nguiUnnamed.window <- GUIWindow();\r\n", code);
            Assert.Contains("guiUnnamed.window.setSize(500.0, 300.0, false);\r\n", code);
            Assert.Contains("guiUnnamed.object <- array(1, null);\r\nguiUnnamed.object[0] = GUIEditBox();\r\n", code);
            Assert.Contains("guiUnnamed.object[0].setParent(guiUnnamed.window.getName());\r\n", code);
            Assert.Contains("addEvent(\"windowClose\", guiUnnamed.onWindowClose);\r\n", code);
            Assert.DoesNotContain("buttonClick", code);

            Ui.Add(f, "menuAddButton");
            // Once a button exists, buttonClick appears; with zip on, lines are joined by spaces,
            // so no CRLF remains.
            frmMain.GuiZipCode = true;
            code = Ui.Code(f);
            Assert.Contains("addEvent(\"buttonClick\", guiUnnamed.onButtonClick); ", code);
            Assert.DoesNotContain("\r\n", code);
            f.Dispose();
        }

        [Fact]
        public void ExitAsksOnlyWhenElementsExist()
        {
            frmMain f = Ui.Editor();
            Ui.Add(f, "menuAddButton");
            // With an element present, both the Exit menu item and closing the form ask first, and
            // answering "No" keeps the form open.
            Assert.Equal("Exit IVMP GUI Editor", Ui.Answer("No", () => Ui.Click(f, "menuExit")));
            Assert.False(f.IsDisposed);
            Assert.Equal("Exit IVMP GUI Editor", Ui.Answer("Yes", f.Close));
            Assert.True(f.IsDisposed);

            frmMain empty = Ui.Editor();
            // An empty design closes without asking, so no dialog is answered.
            Assert.Null(Ui.Answer("Yes", empty.Close));
            Assert.True(empty.IsDisposed);
        }

        [Fact]
        public void ResizingDropsAndRestoresTheBackground()
        {
            frmMain f = Ui.Editor();
            // The background image is dropped while the form is being resized and rebuilt when
            // resizing ends.
            Ui.Raise(f, "OnResizeBegin", EventArgs.Empty);
            Assert.Null(f.BackgroundImage);
            Ui.Raise(f, "OnResizeEnd", EventArgs.Empty);
            Assert.NotNull(f.BackgroundImage);
            f.Dispose();
        }
    }
}

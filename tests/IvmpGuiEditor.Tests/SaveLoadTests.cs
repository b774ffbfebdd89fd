/*
 * Checks that an editor design survives a trip to disk. The first test builds a design through the
 * context menu, saves it twice through the menu, and loads it into a fresh editor. The second
 * saves single elements to INI nodes and loads them back. The third checks that a file without a
 * design is refused and leaves the open design in place. The tests share static editor state such
 * as frmMain.GuiName, GuiWnd, Program.OpenFile and SaveFile, so Ui turns off parallel test runs.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using IvmpGuiEditor;
using Lanrolia;
using Xunit;

namespace IvmpGuiEditor.Tests
{
    public class SaveLoadTests
    {
        [Fact]
        public void SavedDesignLoadsBackAsItWas()
        {
            frmMain f = Ui.Editor();
            string png = Ui.Png("ivmp-save.png");
            // Program.OpenFile is preset to the png, so answering the image element's dialog with
            // Open picks that file.
            Program.OpenFile.FileName = png;
            GUIElement button = Ui.Add(f, "menuAddButton");
            Ui.Add(f, "menuAddText").GuiControl.Location = new Point(30, 40);
            Ui.Answer("Open", () => Ui.Add(f, "menuAddImage"));
            Ui.Add(f, "menuAddCheckBox").GuiControl.Size = new Size(130, 25);
            button.GuiControl.Text = "Привет";
            button.GuiSetProperty("Alpha", "0.5");
            frmMain.GuiName = "shop";
            frmMain.GuiIncludeAPI = frmMain.GuiZipCode = true;
            // Saved through the menu to a new file, then once more over it.
            string file = Path.Combine(Path.GetTempPath(), "shop.ivmpgui");
            File.Delete(file);
            Program.SaveFile.InitialDirectory = Path.GetTempPath();
            // Answer clicks Save in the save dialog, then OK in the one dialog that follows, and
            // returns the first dialog's title.
            Assert.Equal("Save GUI to file", Ui.Answer("Save", () => Ui.Click(f, "menuSaveFile"), null, "OK"));
            Assert.True(File.Exists(file));
            // Emptying the file means the content check below can only pass if the second save
            // wrote it again.
            File.WriteAllText(file, "");
            // Saving over an existing file brings two dialogs after the save dialog, and each is
            // answered with OK.
            Ui.Answer("Save", () => Ui.Click(f, "menuSaveFile"), null, "OK", "OK");
            Assert.Contains("GuiName=shop", File.ReadAllText(file));
            f.Dispose();

            frmMain loaded = Ui.Editor();
            // This only succeeds if the save left Program.OpenFile naming shop.ivmpgui, since the
            // png set earlier is not a design.
            Assert.True(loaded.LoadFromFile(Program.OpenFile.FileName));
            Assert.Equal("shop", frmMain.GuiName);
            Assert.True(frmMain.GuiIncludeAPI && frmMain.GuiZipCode);
            var elements = frmMain.GuiWnd.GuiChildControls;
            // Elements come back in the order they were added.
            Assert.Equal(new[] { "GUIButton", "GUIText", "GUIImage", "GUICheckBox" }, elements.ConvertAll(e => e.GuiTypeName));
            Assert.Equal("Привет", elements[0].GuiControl.Text);
            Assert.Equal("0.5", elements[0].GuiGetProperty("Alpha"));
            Assert.Equal(new Point(30, 40), elements[1].GuiControl.Location);
            // The init arguments keep only the quoted file name, while the editor property below
            // keeps the full path.
            Assert.Equal("\"ivmp-save.png\"", elements[2].GuiInitArgs);
            Assert.Equal(png, elements[2].GuiGetProperty("Editor.ImageFileName"));
            Assert.NotNull(((PictureBox)elements[2].GuiControl).Image);
            Assert.Equal(new Size(130, 25), elements[3].GuiControl.Size);
            // The check box's text was never set, so it keeps its type name through the trip.
            Assert.Equal("GUICheckBox", elements[3].GuiControl.Text);
            // Each loaded element must belong to the new form, not to the disposed one.
            Assert.All(elements, e => Assert.Same(loaded, e.GuiControl.Parent));
            loaded.Dispose();
        }

        [Fact]
        public void ElementsLoadBackFromTheNodesTheySaveTo()
        {
            string png = Ui.Png("ivmp-null.png");
            GUIElement image = new GUIElement("img", "GUIImage", "\"ivmp-null.png\"");
            image.GuiSetProperty("Editor.ImageFileName", png);
            ININode node = image.Save();
            // A null GuiText is written as the C_NULL marker and read back as null.
            Assert.Equal(GUIElement.C_NULL, node["GuiText"]);
            Assert.Null(GUIElement.Load(node, "img").GuiText);

            // Fractions are read with a dot, whatever the culture.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            foreach (string name in new[] { "en-US", "de-DE" })
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
                GUIElement text = new GUIElement("txt", "GUIText", "");
                text.GuiPosition = new VectorR(10.5, 20.25);
                // Under de-DE, a culture-bound parse would read "10.5" as 105, because the dot
                // there is a group separator; a dot-based read gives 11 and 21.
                Assert.Equal(new Point(11, 21), GUIElement.Load(text.Save(), "txt").GuiControl.Location);
            }
            // Restores the culture so the tests that follow run under the original one.
            Thread.CurrentThread.CurrentCulture = culture;

            GUIElement window = new GUIElement("w", "GUIWindow", "");
            window.GuiSize = new VectorR(640, 480);
            window.GuiText = "Shop";
            GUIElement back = GUIElement.Load(window.Save(), "w");
            Assert.Equal(new VectorR(640, 480), back.GuiSize);
            Assert.Equal("Shop", back.GuiText);
        }

        [Fact]
        public void FileThatIsNotADesignDoesNotLoadAndKeepsTheDesign()
        {
            frmMain f = Ui.Editor();
            GUIElement button = Ui.Add(f, "menuAddButton");
            string file = Path.Combine(Path.GetTempPath(), "ivmp-not-a-design.ivmpgui");
            File.WriteAllText(file, "just some text\n");
            // Plain text holds no design, so LoadFromFile returns false.
            Assert.False(f.LoadFromFile(file));
            // The same button instance is still first and its control is not disposed, so the
            // failed load left the design untouched.
            Assert.Same(button, frmMain.GuiWnd.GuiChildControls[0]);
            Assert.False(button.GuiControl.IsDisposed);
            f.Dispose();
        }
    }
}

/*
 * Opens the properties dialog from the editor's menus, changes its private controls, and then
 * checks the element, its control and the generated code. The first test shows that OK writes
 * every edited field back and that Cancel changes nothing. The second shows that the window's
 * dialog also carries the design name and the API and zip settings into the output.
 */
using System.Drawing;
using System.Windows.Forms;
using IvmpGuiEditor;
using Xunit;

namespace IvmpGuiEditor.Tests
{
    public class PropertiesTests
    {
        [Fact]
        public void ElementPropertiesOkChangesTheElementAndCancelLeavesIt()
        {
            frmMain f = Ui.Editor();
            GUIElement g = Ui.Add(f, "menuAddButton");
            Ui.Hover(g);
            string shown = null;
            Ui.Answer("OK", () => Ui.Click(f, "menuFocusedProperties"), d =>
            {
                // These values are captured before any edits, which shows the dialog was filled
                // from the button's current text and width.
                shown = Ui.Field<TextBox>(d, "txtText").Text + " " + Ui.Field<NumericUpDown>(d, "numSizeW").Value;
                Ui.Field<TextBox>(d, "txtText").Text = "Play";
                Ui.Field<NumericUpDown>(d, "numSizeW").Value = 120;
                Ui.Field<NumericUpDown>(d, "numPosY").Value = 40;
                Ui.Field<CheckBox>(d, "chkDisabled").Checked = true;
                // A grid row added here becomes a custom property, and its value 0.5 is written
                // unquoted in the code.
                Ui.Field<DataGridView>(d, "gridProperties").Rows.Add("Alpha", "0.5");
            });
            Assert.Equal("GUIButton 90", shown);
            Assert.Equal("Play", g.GuiControl.Text);
            // Width 120 and Y 40 reach the control, while the unchanged height and X keep 28 and
            // 0.
            Assert.Equal(new Size(120, 28), g.GuiControl.Size);
            Assert.Equal(new Point(0, 40), g.GuiControl.Location);
            string code = Ui.Code(f);
            // The disabled flag follows the custom properties as a quoted property.
            Assert.Contains("guiUnnamed.object[0].setText(\"Play\");\r\nguiUnnamed.object[0].setParent(guiUnnamed.window.getName());\r\n" +
                            "guiUnnamed.object[0].setSize(120.0, 28.0, false);\r\nguiUnnamed.object[0].setPosition(0.0, 40.0, false);\r\n" +
                            "guiUnnamed.object[0].setProperty(\"Alpha\", 0.5);\r\nguiUnnamed.object[0].setProperty(\"Disabled\", \"true\");\r\n", code);

            Ui.Hover(g);
            Ui.Answer("Cancel", () => Ui.Click(f, "menuFocusedProperties"), d =>
            {
                Ui.Field<TextBox>(d, "txtText").Text = "Quit";
                Ui.Field<NumericUpDown>(d, "numSizeH").Value = 50;
                // Even clearing the grid has no effect on Cancel, so the code must match the
                // earlier text exactly.
                Ui.Field<DataGridView>(d, "gridProperties").Rows.Clear();
            });
            Assert.Equal("Play", g.GuiControl.Text);
            Assert.Equal(code, Ui.Code(f));
            f.Dispose();
        }

        [Fact]
        public void GlobalPropertiesSetTheWindowAndTheDesignSettings()
        {
            frmMain f = Ui.Editor();
            Ui.Add(f, "menuAddButton");
            bool settingsShown = false;
            Ui.Answer("OK", () => Ui.Click(f, "menuGlobalProperties"), d =>
            {
                // The settings group is shown only in the window's dialog.
                settingsShown = Ui.Field<GroupBox>(d, "grpGlobal").Visible;
                Ui.Field<TextBox>(d, "txtText").Text = "Main menu";
                Ui.Field<NumericUpDown>(d, "numSizeW").Value = 640;
                Ui.Field<TextBox>(d, "txtGuiName").Text = "mainMenu";
                Ui.Field<CheckBox>(d, "chkIncludeAPI").Checked = true;
                Ui.Field<CheckBox>(d, "chkZipCode").Checked = true;
            });
            Assert.True(settingsShown);
            // For the window, Text becomes the form's caption and the width becomes the form's
            // Width.
            Assert.Equal("Main menu", f.Text);
            Assert.Equal(640, f.Width);
            string code = Ui.Code(f);
            // With zip on, the header is joined by spaces, the new name replaces guiUnnamed, and
            // no %gui% placeholder is left.
            Assert.StartsWith("/* mainMenu */ local mainMenu = {}; mainMenu.window <- GUIWindow(); mainMenu.window.setText(\"Main menu\"); mainMenu.window.setSize(640.0, 300.0, false);", code);
            Assert.Contains(" mainMenu.toggle <- function()", code);
            Assert.Contains(" addEvent(\"buttonClick\", mainMenu.onButtonClick);", code);
            Assert.DoesNotContain("\r\n", code);
            Assert.DoesNotContain("%gui%", code);
            f.Dispose();
        }
    }
}

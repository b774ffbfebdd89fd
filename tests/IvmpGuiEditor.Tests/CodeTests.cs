/*
 * Checks the script text the editor produces. It covers how VectorR prints and parses numbers, and
 * what GUIElement.GetCode emits for several element types. It also checks which custom properties
 * and flags reach the output, and in what order.
 */
using System;
using IvmpGuiEditor;
using Xunit;

namespace IvmpGuiEditor.Tests
{
    public class CodeTests
    {
        [Fact]
        public void VectorWritesFloatLiteralsAndParsesItsOwnText()
        {
            // Whole numbers keep a trailing ".0", so the script always receives float literals.
            Assert.Equal("90.0", VectorR.DoubleToString(90));
            Assert.Equal("0.5", VectorR.DoubleToString(0.5));
            Assert.Equal("btn.setSize(90.0, 28.0, false);", new VectorR(90, 28).GetCode("btn", "Size"));
            // ToString and Parse must round-trip, including a negative coordinate and the relative
            // flag.
            VectorR v = VectorR.Parse(new VectorR(-5, 20, true).ToString());
            Assert.Equal(new VectorR(-5, 20, true), v);
        }

        /// <summary>
        /// Text with only two parts gives FormatException, while three parts with a bad number,
        /// flag or separator give ArgumentException.
        /// </summary>
        [Theory]
        [InlineData("1, 2", typeof(FormatException))]
        [InlineData("a, 2, false", typeof(ArgumentException))]
        [InlineData("1, b, false", typeof(ArgumentException))]
        [InlineData("1; 2; maybe", typeof(ArgumentException))]
        public void ParseRefusesAnyOtherShape(string text, Type error)
        {
            Assert.Throws(error, () => VectorR.Parse(text));
        }

        [Fact]
        public void ElementCodeFollowsItsType()
        {
            // GuiName is static and shared across tests, so it is set here and restored at the
            // end; it replaces %gui% in the parent path.
            frmMain.GuiName = "menu";
            GUIElement image = new GUIElement("img", "GUIImage", "\"a.png\"");
            image.GuiParent = "%gui%.window";
            Assert.Equal("img = GUIImage(\"a.png\");\r\nimg.setParent(menu.window.getName());\r\n" +
                         "img.setSize(150.0, 150.0, false);\r\nimg.setPosition(0.0, 0.0, false);\r\n", image.GetCode("="));

            string check = new GUIElement("chk", "GUICheckBox", "").GetCode("=");
            Assert.Contains("chk.setProperty(\"Text\", \"GUICheckBox\");\r\n", check);
            Assert.DoesNotContain("setText", check);

            GUIElement text = new GUIElement("txt", "GUIText", "");
            text.GuiPosition = new VectorR(10, 20);
            Assert.Contains("txt.setText(\"GUIText\");\r\n", text.GetCode("="));
            // A GUIText element's design position differs from the position in its code: (10, 20)
            // is written as (6.5, 11.0).
            Assert.Contains("txt.setPosition(6.5, 11.0, false);\r\n", text.GetCode("="));

            GUIElement button = new GUIElement("btn", "GUIButton", "");
            button.GuiSetProperty("Editor.Note", "kept in the editor");
            // Setting Alpha twice keeps only the later value, and keys starting with "Editor."
            // never reach the output.
            button.GuiSetProperty("Alpha", "0.5");
            button.GuiSetProperty("Alpha", "0.8");
            button.GuiVisible = false;
            button.GuiDisabled = true;
            string code = button.GetCode("=");
            // Custom properties come first as raw script, so 0.8 is unquoted. Visibility follows,
            // and the disabled flag comes last as a quoted property.
            Assert.EndsWith("btn.setPosition(0.0, 0.0, false);\r\nbtn.setProperty(\"Alpha\", 0.8);\r\n" +
                            "btn.setVisible(false);\r\nbtn.setProperty(\"Disabled\", \"true\");\r\n", code);
            Assert.DoesNotContain("Editor.", code);
            frmMain.GuiName = "guiUnnamed";
        }
    }
}

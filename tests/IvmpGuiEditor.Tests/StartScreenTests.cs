/*
 * Checks the start screen and the switch to the editor. The title and help text must carry both
 * versions with no placeholders left. Go must turn the form into an empty 500 by 300 editor bound
 * to frmMain.GuiWnd. Each link must show its message box. Exit and closing are tested in a
 * separate mono process, because they end the program.
 */
using System.Diagnostics;
using System.Windows.Forms;
using IvmpGuiEditor;
using Xunit;

namespace IvmpGuiEditor.Tests
{
    public class StartScreenTests
    {
        [Fact]
        public void StartScreenShowsTheVersions()
        {
            frmMain f = Ui.Start();
            string help = Ui.Field<Label>(f, "lblHelp").Text;
            Assert.Equal("IVMP GUI Editor " + Program.AppVersion, f.Text);
            Assert.Contains(Program.AppVersion, help);
            Assert.Contains(Program.IvmpVersion, help);
            // A leftover brace would mean a version placeholder in the help text was never filled
            // in.
            Assert.DoesNotContain("{", help);
            f.Dispose();
        }

        [Fact]
        public void GoTurnsTheFormIntoTheEmptyEditorWindow()
        {
            frmMain f = Ui.Editor();
            Assert.True(f.IsGuiMode);
            Assert.Empty(f.Controls);
            Assert.Equal(new System.Drawing.Size(500, 300), f.Size);
            Assert.Equal(FormBorderStyle.SizableToolWindow, f.FormBorderStyle);
            Assert.Same(Ui.Field<ContextMenuStrip>(f, "contextMenu"), f.ContextMenuStrip);
            // After Go, the form itself is the root window element's control.
            Assert.Same(f, frmMain.GuiWnd.GuiControl);
            Assert.Empty(frmMain.GuiWnd.GuiChildControls);
            f.Dispose();
        }
    
        [Fact]
        public void LinksShowTheirBoxes()
        {
            frmMain f = Ui.Start();
            foreach (string link in new[] { "lnkForumLink", "lnkContactAuthor" })
            {
                LinkLabel l = Ui.Field<LinkLabel>(f, link);
                // The click is raised through OnLinkClicked, and Answer returns the title of the
                // message box it opens.
                string box = Ui.Answer("OK", () => Ui.Raise(l, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(l.Links[0])));
                // Mono can't open a URL from the shell, so the forum link shows its warning here.
                Assert.Equal(link == "lnkForumLink" ? "Open URL" : "Contacts", box);
            }
            f.Dispose();
        }

        [Theory]
        [InlineData("exit")]
        [InlineData("close")]
        public void ExitAndClosingEndTheProgram(string how)
        {
            // Runs this test assembly's own Ui.Main under mono, passing "exit" or "close" as its
            // one argument.
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(Ui).Assembly.Location + "\" " + how) { UseShellExecute = false });
            Assert.True(p.WaitForExit(30000));
            // The start screen kills its own process, so Application.Run never returns.
            Assert.NotEqual(3, p.ExitCode);
        }
    }
}

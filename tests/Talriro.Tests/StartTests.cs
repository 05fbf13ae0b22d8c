/*
 * Checks that the form, started with "-s", creates its working folders and two DLLs next to the
 * executable, and that showing it builds twelve category panels with only the first one visible.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Talriro.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartMakesFoldersDllsAndCategoryContainers()
        {
            // The paths are checked under the running process's start folder, where the form puts
            // them.
            string exe = Application.StartupPath;
            using (var app = new App("-s"))
            {
                Assert.True(Directory.Exists(exe + "\\Data\\max\\"));
                Assert.True(Directory.Exists(exe + "\\Tempory\\"));
                Assert.True(Directory.Exists(exe + "\\Gif\\"));
                Assert.True(Directory.Exists(exe + "\\Skin\\"));
                Assert.True(File.Exists(exe + "\\Interop.Shell32.dll"));
                Assert.True(File.Exists(exe + "\\MouseKeyboardActivityMonitor.dll"));

                app.Form.Show();
                var panels = app.Get<NewFlowLayoutPanel.MyFlowLayoutPanel[]>("PanelClass");
                // Panels 1 to 12 exist right after Show, before any tab is clicked.
                for (int id = 1; id <= 12; id++)
                {
                    Assert.NotNull(panels[id]);
                }
                Assert.True(panels[1].Visible);
                Assert.False(panels[2].Visible);
            }
        }
    }
}

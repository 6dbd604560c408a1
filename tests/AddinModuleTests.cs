using System.IO;
using System.Linq;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Win32;
using Xunit;

namespace CriticalPath2013.Tests
{
    public class AddinModuleTests
    {
        // Opens the project in the host stand-in, connects a new module to it, presses the toolbar button,
        // the menu item and the ribbon button in turn, and checks the Critical Path window that each opens.
        private static void AssertEachButtonShows(string projectText, string summary, params string[] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), "Plan.txt");
            File.WriteAllText(path, projectText);
            MSProject.Application application = new MSProject.Application();
            application.FileOpen(path);
            // Being constructed last makes this module the stub's CurrentInstance, which the
            // Critical Path window reads to find the project.
            AddinModule2013 module = new AddinModule2013 { HostApplication = application };
            Assert.Single(module.ilCriticalPath.Images);
            foreach (ADXComponent button in new ADXComponent[] { module.AdxCBBCriticalPath2013, module.AdxMenuBtnCriticalPath2013, module.AdxRibbonBtnCriticalPath2013 })
            {
                button.Press();
                // Single fails unless the press opened exactly one window; disposing it before the
                // next press keeps that count at one.
                using (CriticalPath window = System.Windows.Forms.Application.OpenForms.OfType<CriticalPath>().Single())
                {
                    Assert.Equal(summary, window.Controls.OfType<Label>().Single().Text);
                    Assert.Equal(rows, window.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>()
                        .Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(subItem => subItem.Text))));
                }
            }
        }

        [Fact]
        public void ListsTheCriticalChainInOrderAndNotTheShorterBranch()
        {
            // Start ends at day 2, Build at 5 and Finish at 6, so the length is 6. Branch could
            // start as late as 6 - 1 = 5 but starts at 2, and its 3 days of slack keep it out. The
            // rest sort by start: 0, 2, 5.
            AssertEachButtonShows("Start;2;\nFinish;1;4\nBranch;1;1\nBuild;3;1\n", "Plan.txt: 3 critical tasks, 6 days.",
                "1|Start|2|0|2", "4|Build|3|2|5", "2|Finish|1|5|6");
        }

        [Fact]
        public void SkipsBlankRows()
        {
            AssertEachButtonShows("Start;2;\n\nFinish;1;1\n", "Plan.txt: 2 critical tasks, 3 days.", "1|Start|2|0|2", "3|Finish|1|2|3");
        }

        [Fact]
        public void SaysSoWhenTheProjectHasNoTasks()
        {
            AssertEachButtonShows("", "Plan.txt has no tasks.");
        }

        [Fact]
        public void RegistersForAllUsersAndUnregisters()
        {
            string name = ADXAddinModule.AddinsKey + @"\CriticalPath2013.AddinModule";
            AddinModule2013.AddinRegister(typeof(AddinModule2013));
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(name))
            {
                Assert.Equal("Critical Path 2013", key.GetValue("FriendlyName"));
                Assert.Equal("OBTEREL Critical Path 2013", key.GetValue("Description"));
                Assert.Equal(3, key.GetValue("LoadBehavior"));
            }
            AddinModule2013.AddinUnregister(typeof(AddinModule2013));
            Assert.Null(Registry.LocalMachine.OpenSubKey(name));
        }
    }
}

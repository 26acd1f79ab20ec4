/*
 * Drives FrmMain against a real LiplisMoonLight_Data folder beside the running exe. Each test gets
 * a fresh empty folder, shows the form, then checks the CboSize selection, the exact Setting.json
 * text, and whether the form disposed itself. The constructor and Dispose share the folder path,
 * so no test sees another's settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Liplis.MainSystem;
using Xunit;

namespace Liplis.Tests
{
    /// <summary>
    /// FrmMain as Program starts it, with LiplisMoonLight_Data beside the tests' own exe.
    /// </summary>
    public class FrmMainTests : IDisposable
    {
        /// <summary>
        /// StartupPath follows the exe, not the working directory, which the start-button test
        /// relies on.
        /// </summary>
        static readonly string DataDir = Path.Combine(Application.StartupPath, FrmMain.DATA_DIR);
        static readonly string JsonPath = Path.Combine(DataDir, FrmMain.SETTING_FILE_NAME);

        public FrmMainTests()
        {
            // Clears a folder left by an interrupted run before creating it empty.
            Dispose();
            Directory.CreateDirectory(DataDir);
        }

        public void Dispose()
        {
            if( Directory.Exists(DataDir) ) Directory.Delete(DataDir, true);
        }

        static FrmMain Start()
        {
            var form = new FrmMain();
            form.Show();
            return form;
        }

        static T Find<T>( Form form, string name ) where T : Control
        {
            // Searches nested controls too; Single fails the test if the name is missing or
            // repeated.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void FirstStart_WritesDefaultSetting()
        {
            using( var form = Start() )
            {
                Assert.Equal(0, Find<ComboBox>(form, "CboSize").SelectedIndex);
                Assert.Equal("{\"SIZE_CODE\":0}", File.ReadAllText(JsonPath));
            }
        }

        [Fact]
        public void Start_ShowsSavedSize()
        {
            File.WriteAllText(JsonPath, "{\"SIZE_CODE\":7}");
            using( var form = Start() )
            {
                Assert.Equal(7, Find<ComboBox>(form, "CboSize").SelectedIndex);
                Assert.Equal("{\"SIZE_CODE\":7}", File.ReadAllText(JsonPath));
            }
        }

        [Fact]
        public void ChoosingSize_SavesIt()
        {
            using( var form = Start() )
            {
                Find<ComboBox>(form, "CboSize").SelectedIndex = 4;
                // The file is read straight after the change with no other action, so the
                // selection itself must save.
                Assert.Equal("{\"SIZE_CODE\":4}", File.ReadAllText(JsonPath));
            }
        }

        [Fact]
        public void StartButton_StartsLiplisMoonLightAndCloses_FromAnyWorkingFolder()
        {
            string workingDir = Environment.CurrentDirectory;
            // Only paths built from the exe folder still resolve here; finally restores the
            // directory for later tests.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                using( var form = Start() )
                {
                    Find<Button>(form, "BtnStart").PerformClick();
                    Assert.True(form.IsDisposed);
                }
            }
            finally
            {
                Environment.CurrentDirectory = workingDir;
            }
        }

        /// <summary>
        /// Both inputs must be rejected: the form closes during start and leaves the file text
        /// exactly as written.
        /// </summary>
        [Theory]
        [InlineData("{\"SIZE_CODE\":12}")]
        [InlineData("not json")]
        public void BadSetting_ClosesWithoutWriting( string json )
        {
            File.WriteAllText(JsonPath, json);
            using( var form = Start() )
            {
                Assert.True(form.IsDisposed);
                Assert.Equal(json, File.ReadAllText(JsonPath));
            }
        }

        [Fact]
        public void MissingDataFolder_ShowsMessageAndCloses()
        {
            // Removes the empty folder the constructor made; Dispose then has nothing to delete.
            Directory.Delete(DataDir);
            string shown = null;
            using( var timer = new Timer { Interval = 100 } )
            {
                // MessageBox is modal: its loop runs this timer, which closes the box.
                timer.Tick += ( s, e ) =>
                {
                    // Any open form other than FrmMain is taken as the message box; ToList copies
                    // the set before Close changes it.
                    foreach( var box in Application.OpenForms.Cast<Form>().Where(f => !( f is FrmMain )).ToList() )
                    {
                        shown = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                using( var form = Start() )
                {
                    // Holds only if the box appeared and was closed by the timer before Start
                    // returned.
                    Assert.Equal("データフォルダが見つかりません！", shown);
                    Assert.True(form.IsDisposed);
                }
            }
        }
    }
}

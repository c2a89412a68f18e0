/*
 * Checks startup: the Program diagnose step on a fresh AppData copy, and the first screen and menu
 * of the main window. It also checks that every message id written in the application's source
 * resolves to text in the loaded message data.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NUnit.Framework;

namespace VelbeNia.Tests
{
    [TestFixture]
    public class StartTests : AppTestBase
    {
        [Test]
        public void StartChecksAcceptShippedAppDataAndRefuseAMissingDataFile()
        {
            Assert.IsTrue((bool)CallProgram("appStartupDiagnose"));

            File.Delete(Path.Combine(AppData, "Camera", "SupportMaker.xml"));
            // Deleting one file of the copied data is enough to make the diagnose step fail.
            Assert.IsFalse((bool)CallProgram("appStartupDiagnose"));
        }

        [Test]
        public void MainWindowOpensOnApplicationSettingsWithItsMenu()
        {
            OpenMain();

            Assert.IsInstanceOf<ApplicationSettingControl>(Shown);
            Assert.AreEqual("アプリケーション設定", Get<Label>(Main, "lblProgress").Text);
            Assert.AreEqual(6, Get<Panel>(Main, "pnlMenu").Controls.Count);
        }

        [Test]
        public void EveryMessageAndTitleIdTheCodeAsksForIsInTheDataFiles()
        {
            OpenMain();
            string code = string.Join("\n", Directory.GetFiles(Path.Combine(Root, "src"), "*.cs", SearchOption.AllDirectories).Select(File.ReadAllText));

            // Finds literal ids passed to getMessage or getMessageTitle. Group 1 matches only for
            // the Title form, and that choice decides which lookup is used.
            foreach (Match id in Regex.Matches(code, "getMessage(Title)?\\(\"(AS\\w+)\"\\)"))
            {
                string text = id.Groups[1].Success ? Main.dsAileConfig.getMessageTitle(id.Groups[2].Value) : Main.dsAileConfig.getMessage(id.Groups[2].Value);
                Assert.IsNotEmpty(text, id.Value);
            }
            // 変数で渡される ID（入力チェックとダウンロード・アップロード画面）
            foreach (Match id in Regex.Matches(code, "(messageI[dD]|errMessageTemp|dMsgTtl|id|ref message|messageId) = \"(AS\\w+)\""))
            {
                string value = id.Groups[2].Value;
                // Ids assigned through variables carry no call to tell them apart, so ids
                // containing ERR are looked up as titles and the rest as messages.
                string text = value.Contains("ERR") ? Main.dsAileConfig.getMessageTitle(value) : Main.dsAileConfig.getMessage(value);
                Assert.IsNotEmpty(text, value);
            }
        }
    }
}

/*
 * Drives the main window end to end: each test opens Form_Main on the per-test AppData copy,
 * imports settings zips built by MakeZip, presses menu buttons found by field name, and reads the
 * saved zip back entry by entry. A Dialogs object answers modal prompts in the order its answers
 * are queued, so the queue must match the order in which a click raises its prompts. Error and
 * completion dialogs are closed with OK without using up a queued answer.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace VelbeNia.Tests
{
    [TestFixture]
    public class MainWindowTests : AppTestBase
    {
        [Test]
        public void LoadedZipShowsOnNetworkScreenAndASavedChangeReadsBack()
        {
            OpenMain();
            // The replace map writes this AileConfig.conf in place of the copied one, which gives
            // the later check a known line to find unchanged after saving.
            Main.importSettingFile(MakeZip("wellatia16", new Dictionary<string, string> { { "AileConfig.conf", "passwd kept\n" } }));
            ClickMain("btnNetworkSetting");
            IPInputControl ip = Get<IPInputControl>(Shown, "IPInputControl");
            Assert.AreEqual("192.168.0.10", ip.GetAddressValue());

            ip.SetIPAddressFromString("192.168.0.11");
            string saved = NewPath("saved.zip");
            // The first queued answer accepts the save prompt, and the second types the target
            // path into the file dialog.
            using (new Dialogs(Dialogs.Ok, Dialogs.File(saved)))
            {
                ClickMain("btnSaveConfigure");
            }

            StringAssert.Contains("ipaddress 192.168.0.11", ReadZipEntry(saved, "wellatia16/config/NetworkConfig.conf"));
            // 管理パスワードを変えていなければ読み込んだ値のまま
            StringAssert.Contains("passwd kept", ReadZipEntry(saved, "wellatia16/config/AileConfig.conf"));
            Assert.AreEqual(saved, Get<Label>(Main, "lblSettingFilePath").Text);
            Main.importSettingFile(MakeZip("wellatia16", null));
            Main.importSettingFile(saved);
            Assert.AreEqual("192.168.0.11", Get<IPInputControl>(Shown, "IPInputControl").GetAddressValue());
        }

        [Test]
        public void ImportOfA12CameraZipSwitchesTheModelAndSavesUnderIt()
        {
            OpenMain();
            Main.importSettingFile(MakeZip("wellatia12", null));

            Assert.AreEqual("wellatia12", Main.TargetModel);
            foreach (BaseControl control in Main.listControl)
            {
                Assert.AreEqual("wellatia12", control.TargetWellatiaModel);
            }
            // The model switch must also change model data: the fourth viewer split item has to
            // read 12.
            Assert.AreEqual("12", Main.dsAileConfig.getViewerSplitItems()[3]["Value"]);

            // Setting the path and calling saveAsZip writes straight to that file with no dialog,
            // and ReadZipEntry returns null if the entry is missing. The entry must sit under
            // wellatia12/, the folder of the new model.
            Main.setSettingFilePath(NewPath("model12.zip"));
            Main.saveAsZip();
            Assert.IsNotNull(ReadZipEntry(NewPath("model12.zip"), "wellatia12/config/AileConfig.conf"));
        }

        [Test]
        public void ZipWithoutAModelFolderChangesNothing()
        {
            OpenMain();
            Main.importSettingFile(MakeZip("wellatia16", null));
            // No answers are queued, so only error dialogs are closed with OK and recorded; any
            // other prompt would be cancelled.
            using (Dialogs dialogs = new Dialogs())
            {
                Main.importSettingFile(MakeZip("unknown", null));
                Application.DoEvents();
                StringAssert.EndsWith(Message("AS001E002"), dialogs.Shown[0]);
                // 機種フォルダに config が無くても、今の設定を消さずに同じエラー
                Main.importSettingFile(MakeZip("wellatia16/other", null));
                Application.DoEvents();
                StringAssert.EndsWith(Message("AS001E002"), dialogs.Shown[1]);
            }
            Assert.AreEqual("wellatia16", Main.TargetModel);
            // A rejected zip must leave the files from the first load in the config folder, so
            // their count stays the same.
            Assert.AreEqual(11, Directory.GetFiles(ConfigDir).Length);
        }

        [Test]
        public void SettingScreensAreRefusedBeforeASettingsSetIsLoaded()
        {
            OpenMain();
            using (Dialogs dialogs = new Dialogs())
            {
                ClickMain("btnCameraSetting");
                StringAssert.EndsWith(Message("AS001E001"), dialogs.Shown[0]);
            }
            Assert.IsInstanceOf<ApplicationSettingControl>(Shown);
        }

        [Test]
        public void LeavingAScreenWithAnUnsavedEditAsksFirst()
        {
            OpenMain();
            Main.importSettingFile(MakeZip("wellatia16", null));
            ClickMain("btnNetworkSetting");
            Get<TextBox>(Shown, "txtBoxHttp").Text = "8081";

            // Cancel answers the first unsaved-edit prompt, which keeps the network screen. OK
            // answers the second, so the move goes ahead and that prompt is Shown[1].
            using (Dialogs dialogs = new Dialogs(Dialogs.Cancel, Dialogs.Ok))
            {
                ClickMain("btnWebSetting");
                Assert.IsInstanceOf<NetworkSettingControl>(Shown);
                ClickMain("btnWebSetting");
                Assert.IsInstanceOf<WebAccessControl>(Shown);
                StringAssert.EndsWith(Message("AS001I007"), dialogs.Shown[1]);
            }
            // 編集していなければ確認なしで移動する
            using (Dialogs dialogs = new Dialogs())
            {
                ClickMain("btnNtpSetting");
                Assert.AreEqual(0, dialogs.Shown.Count);
            }
        }

        [Test]
        public void DeletingACameraDropsItsViewPosition()
        {
            OpenMain();
            Main.importSettingFile(MakeZip("wellatia16", null));
            ClickMain("btnCameraSetting");
            DataGridView grid = Get<DataGridView>(Shown, "dataGridViewCamera");

            // 保存先を選ばずに取り消すと、カメラは一覧に残る
            using (new Dialogs(Dialogs.Ok))
            {
                // The grid's private handler is called by reflection with the Delete column of row
                // 0. Only OK is queued, so the file dialog that follows gets the default Cancel.
                Invoke(Shown, "dataGridViewCamera_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["Delete"].Index, 0));
            }
            Assert.IsFalse(((CameraSettingControl)Shown).isAlterConfigContents(grid));

            string saved = NewPath("deleted.zip");
            using (new Dialogs(Dialogs.Ok, Dialogs.File(saved)))
            {
                Invoke(Shown, "dataGridViewCamera_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["Delete"].Index, 0));
            }

            StringAssert.DoesNotContain("camera1.", ReadZipEntry(saved, "wellatia16/config/CameraConfig.conf"));
            // viewer0 is written with an empty value, so the removed camera no longer holds a view
            // position.
            StringAssert.Contains("viewer0 \n", ReadZipEntry(saved, "wellatia16/config/ViewConfig.conf"));
            Assert.AreEqual("登録", grid.Rows[0].Cells["Entry"].Value);
        }
    }
}

/*
 * Exercises single setting screens, the input validators, the password encryption helper, and the
 * application screen's connection, login and import functions. Most tests load the stock
 * wellatia16 zip through openLoaded and change controls by field name. They then either validate,
 * save through Dialogs, or reimport the saved file to confirm the value survived. Values confirmed
 * on the application screen are checked by building the download and upload forms and reading
 * their prefilled fields.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace VelbeNia.Tests
{
    [TestFixture]
    public class ScreenTests : AppTestBase
    {
        private string save(string name)
        {
            // Queues OK for the save prompt and the returned path for the file dialog, then
            // presses the main save button.
            string saved = NewPath(name);
            using (new Dialogs(Dialogs.Ok, Dialogs.File(saved)))
            {
                ClickMain("btnSaveConfigure");
            }
            return saved;
        }

        private void openLoaded(string menu)
        {
            OpenMain();
            Main.importSettingFile(MakeZip("wellatia16", null));
            ClickMain(menu);
        }

        [Test]
        public void ManagementPasswordIsFiveDigitsAndOnlyThat()
        {
            // The validator sets messageId by reference when it refuses; the refusal below must
            // leave AS002E011.
            string messageId = "";
            Assert.IsTrue(inputValidation.validateManagementPassword("01234", ref messageId));
            // Six characters including a letter fail, while five digits pass even with a leading
            // zero.
            Assert.IsFalse(inputValidation.validateManagementPassword("a12345", ref messageId));
            Assert.AreEqual("AS002E011", messageId);
        }

        [Test]
        public void MulticastAddressIsJudgedByItsParsedFirstOctet()
        {
            string messageId = "";
            Assert.IsTrue(inputValidation.validateMulticastIpFormat("239.0.0.1", ref messageId));
            // A bare 224 begins with a multicast first octet as text yet is expected to fail, and
            // so is an IPv6 multicast address.
            Assert.IsFalse(inputValidation.validateMulticastIpFormat("224", ref messageId));
            Assert.IsFalse(inputValidation.validateMulticastIpFormat("ff02::1", ref messageId));
        }

        [Test]
        public void NetworkSaveRefusesAForbiddenPortWrittenWithLeadingZeros()
        {
            openLoaded("btnNetworkSetting");
            // The leading zeros must not hide that the number is 22, which the port check refuses.
            Get<TextBox>(Shown, "txtBoxHttp").Text = "022";
            using (Dialogs dialogs = new Dialogs(Dialogs.Ok))
            {
                ClickMain("btnSaveConfigure");
                // OK answers the save prompt, so the port error is the second dialog recorded.
                StringAssert.EndsWith(Message("AS002E012"), dialogs.Shown[1]);
            }
        }

        [Test]
        public void TextEncryptedWithDesDecryptsBack()
        {
            // PasswordEditor is looked up by name in the application's assembly, and its static
            // methods are called by reflection. EncryptText returns Base64 text, and DecryptText
            // takes the decoded bytes plus the key bytes and returns plain bytes.
            System.Type editor = typeof(Form_Main).Assembly.GetType("VelbeNia.PasswordEditor");
            string encrypted = (string)editor.GetMethod("EncryptText").Invoke(null, new object[] { "12345", "VelbeNia" });
            byte[] decrypted = (byte[])editor.GetMethod("DecryptText").Invoke(null, new object[] { System.Convert.FromBase64String(encrypted), System.Text.Encoding.UTF8.GetBytes("VelbeNia") });
            Assert.AreEqual("12345", System.Text.Encoding.UTF8.GetString(decrypted));
        }

        [Test]
        public void ViewSettingsShowTheLoadedViewAndSaveAChange()
        {
            openLoaded("btnViewSetting");
            Assert.AreEqual("10", Get<TextBox>(Shown, "txtBoxSecond").Text);
            ViewerSettingControl viewer = Get<ViewerSettingControl>(Shown, "viewerSettingControl");
            Assert.AreEqual("入口", viewer.Controls["lblCameraName1"].Text);
            // The position combo holds DictionaryEntry items; the test expects key 1 to be
            // selected for the first camera.
            Assert.AreEqual("1", ((DictionaryEntry)((ComboBox)viewer.Controls["cmbViewerPosition1"]).SelectedItem).Key);

            Get<TextBox>(Shown, "txtBoxSecond").Text = "30";
            string saved = NewPath("view.zip");
            using (new Dialogs(Dialogs.Ok, Dialogs.File(saved)))
            {
                // Saving from the view screen's own button follows the same order as the main
                // save: prompt first, then file dialog.
                Get<Button>(Shown, "btnSaveConfigure").PerformClick();
            }
            string view = ReadZipEntry(saved, "wellatia16/config/ViewConfig.conf");
            StringAssert.Contains("seqtime 30\n", view);
            StringAssert.Contains("viewer0 02:1A:2B:3C:4D:5E\n", view);
            // After a successful save, the screen must report no pending change.
            Assert.IsFalse(Shown.isAlterConfigContents(this));
        }

        [Test]
        public void ViewSettingsRefuseASequenceTimeOutOfRangeAndDuplicatePositions()
        {
            openLoaded("btnViewSetting");
            // 61 must be refused as a sequence time. The value is set back to 30 before the
            // duplicate check, so only that error remains.
            Get<TextBox>(Shown, "txtBoxSecond").Text = "61";
            using (Dialogs dialogs = new Dialogs(Dialogs.Ok))
            {
                Assert.IsFalse(Shown.inputValidate());
                StringAssert.EndsWith(Message("AS004E002"), dialogs.Shown[1]);
            }

            Get<TextBox>(Shown, "txtBoxSecond").Text = "30";
            ViewerSettingControl viewer = Get<ViewerSettingControl>(Shown, "viewerSettingControl");
            ComboBox second = (ComboBox)viewer.Controls["cmbViewerPosition2"];
            // Index 1 on the second camera is expected to repeat a position already in use. This
            // turns that camera's label red before any validation runs.
            second.SelectedIndex = 1;
            Assert.AreEqual(System.Drawing.Color.Red, viewer.Controls["lblCameraName2"].BackColor);
            using (Dialogs dialogs = new Dialogs(Dialogs.Ok))
            {
                Assert.IsFalse(Shown.inputValidate());
                StringAssert.EndsWith(Message("AS004E001"), dialogs.Shown[1]);
            }
        }

        [Test]
        public void WebAccessUserIsShownValidatedAndSaved()
        {
            openLoaded("btnWebSetting");
            Assert.AreEqual("webuser", Get<TextBox>(Shown, "txtUserName").Text);
            Assert.AreEqual("web12345", Get<TextBox>(Shown, "txtPassword").Text);

            Get<TextBox>(Shown, "txtUserName").Text = "viewer";
            Get<TextBox>(Shown, "txtPassword").Text = "secret1";
            // The confirmation differs from the password, so validation must refuse with
            // AS005E007.
            Get<TextBox>(Shown, "txtPassword_conf").Text = "secret2";
            using (Dialogs dialogs = new Dialogs(Dialogs.Ok))
            {
                Assert.IsFalse(Shown.inputValidate());
                StringAssert.EndsWith(Message("AS005E007"), dialogs.Shown[1]);
            }

            Get<TextBox>(Shown, "txtPassword_conf").Text = "secret1";
            StringAssert.Contains("username viewer\n", ReadZipEntry(save("web.zip"), "wellatia16/config/WebAccessUserConfig.conf"));
            // The password box still shows plain text after saving.
            Assert.AreEqual("secret1", Get<TextBox>(Shown, "txtPassword").Text);
        }

        [Test]
        public void NtpScreenShowsTheLoadedServerAndSavesANewOne()
        {
            openLoaded("btnNtpSetting");
            TextBox ntp = Get<TextBox>(Shown, "txtBoxNTP");
            Assert.AreEqual("ntp.nict.jp", ntp.Text);

            ntp.Text = "10.0.0.123";
            string saved = NewPath("ntp.zip");
            // The queue answers the confirm prompt and the file dialog; the third recorded dialog
            // must carry AS008I001.
            using (Dialogs dialogs = new Dialogs(Dialogs.Ok, Dialogs.File(saved)))
            {
                Get<Button>(Shown, "btnConfirm").PerformClick();
                StringAssert.EndsWith(Message("AS008I001"), dialogs.Shown[2]);
            }

            // Reloading the stock zip before the saved one proves the server name is read back
            // from the saved file.
            Main.importSettingFile(MakeZip("wellatia16", null));
            Main.importSettingFile(saved);
            Assert.AreEqual("10.0.0.123", Get<TextBox>(Shown, "txtBoxNTP").Text);
        }

        [Test]
        public void ConnectionIpIsValidatedAndKeptForTheDialogs()
        {
            openLoaded("btnApplicationSetting");
            // Selects the address typed on this screen rather than the one from the network
            // settings.
            Get<RadioButton>(Shown, "rdBtnAppSettings").Checked = true;
            // 2桁の入った欄を選び直して打ち直すと、入力はその欄に留まる
            IPInputControl ipControl = Get<IPInputControl>(Shown, "ipInputControl");
            TextBox firstOctet = Get<TextBox>(ipControl, "IPTxtBox0");
            firstOctet.Text = "12";
            firstOctet.Focus();
            firstOctet.SelectAll();
            // The key handler is called by reflection while the whole two-digit box is selected.
            Invoke(ipControl, "IPTxtBox0_KeyPress", firstOctet, new KeyPressEventArgs('1'));
            Assert.AreSame(firstOctet, ipControl.ActiveControl);
            ipControl.SetIPAddressFromString("127.0.0.1");
            // Port 22 is refused here with the same message as on the network screen.
            Get<TextBox>(Shown, "txtPort").Text = "22";
            using (Dialogs dialogs = new Dialogs())
            {
                Get<Button>(Shown, "btnIPConfirm").PerformClick();
                StringAssert.EndsWith(Message("AS002E012"), dialogs.Shown[0]);
            }

            Get<TextBox>(Shown, "txtPort").Text = "18081";
            using (new Dialogs(Dialogs.Ok))
            {
                Get<Button>(Shown, "btnIPConfirm").PerformClick();
            }
            // New download and upload forms are built only to read the connection values they are
            // filled with.
            Assert.AreEqual("18081", Get<TextBox>(new Form_SettingDownload(Main), "txtWellatiaHttpPort").Text);
            Assert.AreEqual("127.0.0.1", Get<IPInputControl>(new Form_SettingUpload(Main), "wellatiaIpInputControl").GetAddressValue());

            // ネットワーク設定のIPアドレスとHTTPポート
            Get<RadioButton>(Shown, "rdBtnIpMainSettings").Checked = true;
            using (new Dialogs(Dialogs.Ok))
            {
                Get<Button>(Shown, "btnIPConfirm").PerformClick();
            }
            // With the network-settings option, the address and HTTP port of the loaded zip are
            // stored in the application settings.
            Assert.AreEqual("192.168.0.10", Settings["wellatiaDownloadIp"]);
            Assert.AreEqual("80", Settings["wellatiaUploadPort"]);
        }

        [Test]
        public void LoginUserIsValidatedAndKeptForTheDialogs()
        {
            OpenMain();
            // A two-letter name is expected to be refused with AS005E002.
            Get<TextBox>(Shown, "txtAppLoginUserName").Text = "ab";
            using (Dialogs dialogs = new Dialogs())
            {
                Get<Button>(Shown, "btnUserDataUpdate").PerformClick();
                StringAssert.EndsWith(Message("AS005E002"), dialogs.Shown[0]);
            }

            Get<TextBox>(Shown, "txtAppLoginUserName").Text = "operator";
            Get<TextBox>(Shown, "txtAppLoginPasswd").Text = "pass123";
            Get<TextBox>(Shown, "txtAppLoginPasswdCnf").Text = "pass123";
            Assert.AreEqual('*', Get<TextBox>(Shown, "txtAppLoginPasswdCnf").PasswordChar);
            using (new Dialogs(Dialogs.Ok))
            {
                Get<Button>(Shown, "btnUserDataUpdate").PerformClick();
            }
            // Both forms must start with the login user that was just saved.
            Assert.AreEqual("operator", Get<TextBox>(new Form_SettingDownload(Main), "txtWebUserName").Text);
            Assert.AreEqual("operator", Get<TextBox>(new Form_SettingUpload(Main), "txtWebUserName").Text);
        }

        [Test]
        public void ApplicationScreenImportLoadsTheZipAndItsModel()
        {
            OpenMain();
            // 読めないファイル、config の無い機種フォルダは取り込まずにエラーを示し、作業フォルダを残さない
            string broken = NewPath("broken.zip");
            // Plain text with a .zip name cannot be opened as an archive.
            File.WriteAllText(broken, "not a zip");
            foreach (string unusable in new[] { broken, MakeZip("wellatia12/other", null) })
            {
                Get<TextBox>(Shown, "txtConfigImportFile").Text = unusable;
                using (Dialogs dialogs = new Dialogs(Dialogs.Ok))
                {
                    Get<Button>(Shown, "btnConfigImport").PerformClick();
                    // The error dialog's title must come first in its record, before the pipe that
                    // Dialogs adds.
                    StringAssert.StartsWith("ファイル選択エラー|", dialogs.Shown[1]);
                }
                // A failed import must remove its _working folder under AppData.
                Assert.IsFalse(Directory.Exists(Path.Combine(AppData, "_working")));
            }
            Assert.AreEqual("wellatia16", Main.TargetModel);

            // 拡張子が大文字の zip もドロップで選べる
            string zip = NewPath("WELLATIA12.ZIP");
            File.Move(MakeZip("wellatia12", null), zip);
            // The drop handler is called by reflection with a FileDrop data object, the same way a
            // dropped file would reach it.
            Invoke(Shown, "panel2_DragDrop", Shown, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { zip }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            using (new Dialogs(Dialogs.Ok))
            {
                Get<Button>(Shown, "btnConfigImport").PerformClick();
            }
            Assert.AreEqual("wellatia12", Main.TargetModel);
            Assert.AreEqual(zip, Get<Label>(Main, "lblSettingFilePath").Text);
            ClickMain("btnNetworkSetting");
            // The network screen then shows the address from the imported wellatia12 zip.
            Assert.AreEqual("192.168.0.10", Get<IPInputControl>(Shown, "IPInputControl").GetAddressValue());
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace VelbeNia.Tests
{
    [TestFixture]
    public class DeviceDialogTests : AppTestBase
    {
        private DeviceStandIn device;

        [SetUp]
        public void StartDevice()
        {
            device = new DeviceStandIn();
        }

        [TearDown]
        public void StopDevice()
        {
            device.Dispose();
        }

        private Form_SettingDownload openDownload(string user, string password)
        {
            Form_SettingDownload download = new Form_SettingDownload(Main);
            download.Show();
            Get<IPInputControl>(download, "wellatiaIpInputControl").SetIPAddressFromString("127.0.0.1");
            Get<TextBox>(download, "txtWellatiaHttpPort").Text = device.Port.ToString();
            Get<TextBox>(download, "txtWebUserName").Text = user;
            Get<TextBox>(download, "txtWebAccessPasswd").Text = password;
            return download;
        }

        private Form_SettingUpload openUpload(string password, string file)
        {
            Form_SettingUpload upload = new Form_SettingUpload(Main);
            upload.Show();
            Get<IPInputControl>(upload, "wellatiaIpInputControl").SetIPAddressFromString("127.0.0.1");
            Get<TextBox>(upload, "txtWellatiaHttpPort").Text = device.Port.ToString();
            Get<TextBox>(upload, "txtWebUserName").Text = DeviceStandIn.User;
            Get<TextBox>(upload, "txtWebAccessPasswd").Text = password;
            Get<TextBox>(upload, "txtUploadSettingFile").Text = file;
            return upload;
        }

        [Test]
        public void DownloadSavesTheDevicesZipAndLoadsItIntoTheMainWindow()
        {
            OpenMain();
            string saved = NewPath("downloaded.zip");
            // アップロードの一時フォルダが残っていても、ダウンロード用のフォルダを作って保存する
            Directory.CreateDirectory(Path.Combine(AppData, "temp"));
            using (new Dialogs(Dialogs.Ok, Dialogs.File(saved)))
            {
                Get<Button>(openDownload(DeviceStandIn.User, DeviceStandIn.Password), "btnSettingDownload").PerformClick();
            }

            StringAssert.Contains("server ntp.nict.jp", ReadZipEntry(saved, "wellatia16/config/NTPConfig.conf"));
            Assert.AreEqual(saved, Get<Label>(Main, "lblSettingFilePath").Text);
            ClickMain("btnNetworkSetting");
            Assert.AreEqual("192.168.0.10", Get<IPInputControl>(Shown, "IPInputControl").GetAddressValue());
        }

        [Test]
        public void DownloadShowsTheHttpStatusOrTheMissingUser()
        {
            OpenMain();
            using (Dialogs dialogs = new Dialogs(Dialogs.Ok, Dialogs.Ok))
            {
                Form_SettingDownload download = openDownload(DeviceStandIn.User, "wrong");
                Get<Button>(download, "btnSettingDownload").PerformClick();
                StringAssert.EndsWith(string.Format(Message("AS006E003"), 401), dialogs.Shown[1]);

                Get<TextBox>(download, "txtWebUserName").Text = "";
                Get<Button>(download, "btnSettingDownload").PerformClick();
                StringAssert.EndsWith(Message("AS006E002"), dialogs.Shown[3]);
            }

            // zip 取得の HTTP ステータス、本体のメッセージ（<br> は改行、文字はそのまま）、JSON でない応答
            using (ScriptedDevice scripted = new ScriptedDevice("200|{\"status\":0,\"message\":\"\",\"data\":{\"RedirectUrl\":\"/gone.zip\"}}", "404|",
                "200|{\"status\":1,\"message\":\"Settings are locked<br>Try later\"}", "200|Not JSON"))
            using (Dialogs dialogs = new Dialogs(Dialogs.Ok, Dialogs.Ok, Dialogs.Ok))
            {
                Form_SettingDownload download = openDownload(DeviceStandIn.User, DeviceStandIn.Password);
                Get<TextBox>(download, "txtWellatiaHttpPort").Text = scripted.Port.ToString();
                Get<Button>(download, "btnSettingDownload").PerformClick();
                StringAssert.EndsWith(string.Format(Message("AS006E003"), 404), dialogs.Shown[1]);
                Get<Button>(download, "btnSettingDownload").PerformClick();
                StringAssert.EndsWith("Settings are locked" + Environment.NewLine + "Try later", dialogs.Shown[3]);
                Get<Button>(download, "btnSettingDownload").PerformClick();
                StringAssert.EndsWith(Message("AS006E004"), dialogs.Shown[5]);
            }
        }

        [Test]
        public void UploadedZipIsAppliedAtTheRebootAndDownloadsBack()
        {
            OpenMain();
            Main.importSettingFile(MakeZip("wellatia16", null));
            ClickMain("btnNetworkSetting");
            Get<IPInputControl>(Shown, "IPInputControl").SetIPAddressFromString("192.168.0.55");
            string saved = NewPath("changed.zip");
            using (new Dialogs(Dialogs.Ok, Dialogs.File(saved)))
            {
                ClickMain("btnSaveConfigure");
            }

            using (Dialogs dialogs = new Dialogs(Dialogs.Ok))
            {
                Get<Button>(openUpload(DeviceStandIn.Password, saved), "btnSettingUpload").PerformClick();
                StringAssert.EndsWith(Message("AS007I001"), dialogs.Shown[1]);
            }
            StringAssert.Contains("ipaddress 192.168.0.55", device.CurrentConfig("NetworkConfig.conf"));
        }

        [Test]
        public void UploadRefusesAZipWithoutAileConfigAndShowsTheHttpStatus()
        {
            OpenMain();
            string noAileConfig = MakeZip("wellatia16", new Dictionary<string, string> { { "AileConfig.conf", null } });
            using (Dialogs dialogs = new Dialogs(Dialogs.Ok, Dialogs.Ok))
            {
                Form_SettingUpload upload = openUpload(DeviceStandIn.Password, noAileConfig);
                Get<Button>(upload, "btnSettingUpload").PerformClick();
                StringAssert.EndsWith(Message("AS007E007"), dialogs.Shown[1]);

                Get<TextBox>(upload, "txtWebAccessPasswd").Text = "wrong";
                Get<TextBox>(upload, "txtUploadSettingFile").Text = MakeZip("wellatia16", null);
                Get<Button>(upload, "btnSettingUpload").PerformClick();
                StringAssert.EndsWith(string.Format(Message("AS007E008"), 401), dialogs.Shown[3]);
            }
            StringAssert.Contains("ipaddress 192.168.0.10", device.CurrentConfig("NetworkConfig.conf"));

            // JSON でない応答は通信エラーとして示す
            using (ScriptedDevice scripted = new ScriptedDevice("200|Not JSON"))
            using (Dialogs dialogs = new Dialogs(Dialogs.Ok))
            {
                Form_SettingUpload upload = openUpload(DeviceStandIn.Password, MakeZip("wellatia16", null));
                Get<TextBox>(upload, "txtWellatiaHttpPort").Text = scripted.Port.ToString();
                Get<Button>(upload, "btnSettingUpload").PerformClick();
                StringAssert.EndsWith(Message("AS007E010"), dialogs.Shown[1]);
            }
        }
    }
}

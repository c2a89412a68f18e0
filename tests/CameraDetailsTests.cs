using System.Windows.Forms;
using NUnit.Framework;

namespace VelbeNia.Tests
{
    [TestFixture]
    public class CameraDetailsTests : AppTestBase
    {
        private DataGridView grid;

        private CameraDetailsControl openDetail(int row)
        {
            OpenMain();
            Main.importSettingFile(MakeZip("wellatia16", null));
            ClickMain("btnCameraSetting");
            grid = Get<DataGridView>(Shown, "dataGridViewCamera");
            Invoke(Shown, "dataGridViewCamera_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["Entry"].Index, row));
            return (CameraDetailsControl)Shown;
        }

        private void fill(CameraDetailsControl detail, string ip)
        {
            Get<TextBox>(detail, "txtCameraName").Text = "倉庫";
            Get<ComboBox>(detail, "cmbMaker").SelectedItem = "AXIS";
            Get<ComboBox>(detail, "cmbModel").SelectedItem = "M3045-V";
            Get<IPInputControl>(detail, "ipInputControl").SetIPAddressFromString(ip);
            Get<IPInputControl>(detail, "subnetMaskInputControl").SetIPAddressFromString("255.255.255.0");
            Get<IPInputControl>(detail, "gatewayInputControl").SetIPAddressFromString("192.168.0.1");
            Get<TextBox>(detail, "txtPort").Text = "80";
            Get<TextBox>(detail, "txtAdminName").Text = "root";
            Get<TextBox>(detail, "txtAdminPass").Text = "pass1";
        }

        [Test]
        public void ACameraRegisteredOnTheNextRowIsSavedAndListed()
        {
            CameraDetailsControl detail = openDetail(1);
            Assert.AreEqual("カメラ設定＞詳細設定＞カメラ番号2", Get<Label>(Main, "lblProgress").Text);
            fill(detail, "192.168.0.20");

            string saved = NewPath("camera.zip");
            using (new Dialogs(Dialogs.Ok, Dialogs.File(saved)))
            {
                ClickMain("btnSaveConfigure");
            }
            string cameras = ReadZipEntry(saved, "wellatia16/config/CameraConfig.conf");
            StringAssert.Contains("camera2.Host 192.168.0.20", cameras);
            StringAssert.Contains("camera2.ID 2", cameras);
            StringAssert.Contains("camera1.Name 入口", cameras);

            ClickMain("btnCameraSetting");
            Assert.AreEqual("倉庫", grid[1, 1].Value);
            Assert.AreEqual("M3045-V", grid[2, 1].Value);
            Assert.AreEqual("192.168.0.20", grid[3, 1].Value);
            Assert.AreEqual("P12/M20", grid[2, 0].Value);

            Invoke(Shown, "dataGridViewCamera_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["Entry"].Index, 1));
            Assert.AreEqual("192.168.0.20", Get<IPInputControl>(Shown, "ipInputControl").GetAddressValue());
            Assert.AreEqual("M3045-V", Get<ComboBox>(Shown, "cmbModel").SelectedItem);
            Assert.AreEqual("倉庫", Get<TextBox>(Shown, "txtCameraName").Text);
        }

        [Test]
        public void InvalidCamerasAreRefusedWithTheRulesMessage()
        {
            CameraDetailsControl detail = openDetail(1);
            string[] cases = { "", "192.168.0.10", "127.0.0.1" };
            foreach (string ip in cases)
            {
                fill(detail, ip);
                using (Dialogs dialogs = new Dialogs(Dialogs.Ok))
                {
                    Assert.IsFalse(detail.inputValidate());
                    StringAssert.EndsWith(Message("AS003E006"), dialogs.Shown[1], ip);
                    Assert.AreEqual(2, dialogs.Shown.Count, "保存先は聞かない");
                }
            }

            fill(detail, "192.168.0.20");
            Get<TextBox>(detail, "txtAdminName").Text = "";
            using (Dialogs dialogs = new Dialogs(Dialogs.Ok))
            {
                Assert.IsFalse(detail.inputValidate());
                StringAssert.EndsWith(Message("AS003E004"), dialogs.Shown[1]);
            }
        }
    }
}

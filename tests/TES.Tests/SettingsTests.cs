/*
 * Drives the settings form Form8 on top of a main Form1 started by App with a role and seed SQL,
 * and reaches its named controls and handlers through App. The tests cover a save received by a
 * separate relay process, text that is not a number, an unreachable relay, marking orders as
 * handled and role-based visibility. App.Messages collects the message texts that are checked.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Sunny.UI;
using Xunit;

namespace TES.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SaveKeepsTheSettingsAtTheRelayAndResetsTheRefresh()
        {
            // The relay writes what it receives to relay.txt. Deleting the file first stops a
            // stale copy from satisfying the check below.
            string dir = AppDomain.CurrentDomain.BaseDirectory, kept = Path.Combine(dir, "relay.txt");
            File.Delete(kept);
            Process relay = Process.Start(new ProcessStartInfo("mono", Path.Combine(dir, "Relay.exe")) { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // Reading the relay's first output line blocks until the relay is up, so the save
                // cannot run before it listens.
                relay.StandardOutput.ReadLine();
                Form1 main = App.Start("管理员", "insert into jygtab values ('12',1,'张三'),('15',1,'张三'),('20',1,'李四')");
                Form8 settings = new Form8();
                settings.Show();
                UIListBox jobs = App.Field<UIListBox>(settings, "uiListBox3");
                // Of the three seeded rows, only the two for 张三 are expected in the list, each
                // shown as "number-name".
                Assert.Equal(new[] { "12-张三", "15-张三" }, jobs.Items.Cast<string>());
                // Index 1 picks "15", which becomes jobnumber and the eighth field of
                // basicparameter.
                jobs.SelectedIndex = 1;
                App.Field<UITextBox>(settings, "uiTextBox1").Text = "3";
                App.Field<UITextBox>(settings, "uiTextBox5").Text = "10";
                App.Call(settings, "pictureBox2_Click", EventArgs.Empty);
                App.Pump(() => !settings.Visible);
                Assert.False(settings.Visible);
                // In the comma-joined string, field one is 3 from uiTextBox1, field seven is 10
                // from uiTextBox5 and field eight is job number 15.
                Assert.Equal("3,0,0,0,0,1,10,15,0", PublicValue.basicparameter);
                Assert.Equal(new[] { "3", "10", "15" }, new[] { PublicValue.viewday, PublicValue.refresh, PublicValue.jobnumber });
                // The refresh value is in minutes: 10 * 60 * 1000 = 600000 ms.
                Assert.Equal(10 * 60 * 1000, main.timer1.Interval);
                // The relay recorded the user name, a tab, then the same parameter string.
                Assert.Equal(PublicValue.usename + "\t3,0,0,0,0,1,10,15,0", File.ReadAllText(kept).Trim());
                Assert.Empty(App.Messages());
            }
            finally
            {
                // Kill sits in finally so that a failed assertion does not leave the relay process
                // running.
                relay.Kill();
            }
        }

        [Fact]
        public void TextThatIsNoNumberAsksForANumberAndIsNotSaved()
        {
            Form1 main = App.Start();
            Form8 settings = new Form8();
            settings.Show();
            // A message appears as soon as the text changes, before any save.
            App.Field<UITextBox>(settings, "uiTextBox5").Text = "5分";
            Assert.Equal(new[] { "请输入数字" }, App.Messages());
            App.Call(settings, "pictureBox2_Click", EventArgs.Empty);
            // This pumps for 300 ms with no stop condition, so a late save or message would still
            // be caught.
            App.Pump(() => false, 300);
            Assert.Equal(new[] { "请输入数字", "请输入数字" }, App.Messages());
            Assert.True(settings.Visible);
            // The earlier refresh of 5 minutes, and the timer interval built from it, stay
            // unchanged.
            Assert.Equal("5", PublicValue.refresh);
            Assert.True(main.timer1.Enabled);
            Assert.Equal(5 * 60 * 1000, main.timer1.Interval);
        }

        [Fact]
        public void SaveWithTheRelayOutOfReachSaysSoAndStaysOpen()
        {
            string address = PublicValue.TransferAddress;
            // Port 1 on loopback is used so that the connection fails.
            PublicValue.TransferAddress = "http://127.0.0.1:1/";
            try
            {
                App.Start();
                Form8 settings = new Form8();
                settings.Show();
                App.Call(settings, "pictureBox2_Click", EventArgs.Empty);
                App.Pump(() => App.Messages().Length > 0);
                Assert.StartsWith("保存失败", App.Messages().Single());
                Assert.True(settings.Visible);
            }
            finally
            {
                PublicValue.TransferAddress = address;
            }
        }

        [Fact]
        public void AdminMarksOrdersUpToADateHandled()
        {
            // With the cutoff set five days back, only OLD is expected to be marked.
            Form1 main = App.Start("管理员", "insert into SGSPO (PONum,PODate,POFlow) values ('OLD'," + App.Day(6) + ",0),('NEW'," + App.Day(1) + ",0)");
            Form8 settings = new Form8();
            settings.Show();
            Assert.True(App.Field<System.Windows.Forms.PictureBox>(settings, "pictureBox3").Visible);
            settings.uiDatePicker2.Value = DateTime.Today.AddDays(-5);
            App.Call(settings, "pictureBox3_MouseClick");
            // The confirmation dialog is the most recently opened Form9; its pictureBox1 confirms.
            Form9 confirm = System.Windows.Forms.Application.OpenForms.OfType<Form9>().Last();
            Assert.Contains("设置为已处理", confirm.uiLabel1.Text);
            App.Call(confirm, "pictureBox1_Click", EventArgs.Empty);
            // A marked order stores 4 in Processed.
            Assert.Equal("4", App.One("select Processed from SGSPO where PONum='OLD'"));
            Assert.Equal("0", App.One("select Processed from SGSPO where PONum='NEW'"));
            // Column 11 of the main grid shows 已处理 for the marked order and stays empty for the
            // other.
            Assert.Equal(new[] { "", "已处理" }, new[] { 0, 1 }.Select(i => main.dataGridView1.Rows[i].Cells[11].Value.ToString()));
        }

        [Fact]
        public void OtherRolesCannotMarkOrders()
        {
            App.Start("业务员");
            Form8 settings = new Form8();
            settings.Show();
            Assert.False(App.Field<System.Windows.Forms.PictureBox>(settings, "pictureBox3").Visible);
            Assert.False(settings.uiDatePicker2.Visible);
        }
    }
}

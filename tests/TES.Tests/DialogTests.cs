/*
 * Checks the message dialog Form3 and the shadow window it keeps in its Skin3 field: the OK
 * picture box and the Enter key each hide both, and the shadow stays 15 pixels outside the dialog
 * on every side while a left-button drag moves it.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace TES.Tests
{
    public class DialogTests
    {
        [Fact]
        public void MessageClosesOnItsOkButton()
        {
            Form3 message = new Form3("导入完成");
            message.Show();
            ShadowForm3 shadow = App.Field<ShadowForm3>(message, "Skin3");
            Assert.True(shadow.Visible);
            App.Call(message, "pictureBox57_Click_1", System.EventArgs.Empty);
            Assert.False(message.Visible);
            Assert.False(shadow.Visible);
        }

        [Fact]
        public void MessageMovesWithADragItsShadowFollowsAndEnterHidesIt()
        {
            Form3 message = new Form3("请输入数字");
            message.Show();
            ShadowForm3 shadow = App.Field<ShadowForm3>(message, "Skin3");
            message.Location = new Point(100, 100);
            // At (100,100) the shadow sits at (85,85) and is 30 pixels wider and taller.
            Assert.Equal(new Point(85, 85), shadow.Location);
            Assert.Equal(new Size(message.Width + 30, message.Height + 30), shadow.Size);
            App.Raise(message, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            App.Raise(message, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 15, 12, 0));
            App.Raise(message, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 15, 12, 0));
            App.Raise(message, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 40, 40, 0));
            // Pressing at (10,10) and moving to (15,12) shifts the dialog by (5,2), and the move
            // after the button is released changes nothing.
            Assert.Equal(new Point(105, 102), message.Location);
            Assert.Equal(new Point(90, 87), shadow.Location);
            App.Raise(message, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.False(message.Visible);
            Assert.False(shadow.Visible);
        }
    }
}

/*
 * Input checks and fixed-width text helpers. The check methods return 1 when the input passes and
 * 0 when it fails; CheckPw returns these values as strings. LimitLen and GetTypeLen measure width
 * as the Encoding.Default byte count of each character, so a character that encodes to two bytes
 * takes two columns.
 */
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Text;

public class PerCall
{
    /// <summary>
    /// 判断输入的内容是否为空
    /// </summary>
    /// <param name="Text">输入的文本</param>
    /// <returns>是否为空</returns>
    public int CheckText(string Text)
    {
        // A null Text is not equal to "", so it returns 1.
        if (Text == "")
        {
            return 0;
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// 判断输入的密码是否为6位的字符串
    /// </summary>
    /// <param name="Pw">密码</param>
    /// <returns>0为不满6个字符，1为满足</returns>
    public string CheckPw(string Pw)
    {
        // A null Pw throws here. "abcdef" gives "1", "abc" gives "0".
        if (Pw.Length < 6)
        {
            return "0";
        }
        else
        {
            return "1";
        }
    }

    /// <summary>
    /// 判断输入的文本是否为数字
    /// </summary>
    /// <param name="Num">数字</param>
    /// <returns>是否为数字</returns>
    public int CheckNum(string Num)
    {
        if (Num == "")
        {
            return 0;
        }
        else
        {
            // Only ASCII digits match. The empty string would also match the pattern, which is why
            // it is rejected first.
            if (Regex.IsMatch(Num, @"^[0-9]*$"))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
    }

    /// <summary>
    /// 判断输入的文本是否为颜色,Sunny的颜色
    /// </summary>
    /// <param name="Color">颜色码</param>
    /// <returns>是否为颜色码</returns>
    public int CheckColor(string Color)
    {
        if (Color == "")
        {
            return 0;
        }
        else
        {
            // Six hex digits in either case pass: "FF00aa" gives 1, while "FFF" or "GG0000" give
            // 0.
            if (Regex.IsMatch(Color, @"^[A-F0-9a-f]*$"))
            {
                if (Color.Length == 6)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }
    }


    /// <summary>
    /// 限制显示的字符，使得长度布满
    /// </summary>
    /// <param name="Text">限制的字符串</param>
    /// <param name="Len">限制的长度</param>
    /// <returns>限制后的字符串</returns>
    public static string LimitLen(string Text, int Len)
    {
        // Empty input becomes Len spaces; zero or negative Len gives "".
        if (Text.Length == 0)
        {
            for (int i = 0; i < Len; i++)
            {
                Text += " ";
            }
            return Text;
        }
        else
        {
            string NewText = "";
            int LimitVal = 0;
            for (int i = 0; i < Text.Length; i++)
            {
                // After the width reaches Len, later iterations change nothing and the loop just
                // runs out.
                if (LimitVal < Len)
                {
                    // Takes the prefix up to this character, assuming it fits; the check below can
                    // shrink it again.
                    NewText = Text.Substring(0, i + 1);
                    //显示指定的字符个数,不够指定长度的补空格:
                    if (LimitVal + System.Text.Encoding.Default.GetByteCount(Text.Substring(i, 1)) > Len)
                    {
                        // The character would pass Len, so it is left out.
                        NewText = Text.Substring(0, i);
                        //跳出for循环
                        i = Text.Length;
                    }
                    else
                    {
                        LimitVal = LimitVal + System.Text.Encoding.Default.GetByteCount(Text.Substring(i, 1));
                    }
                }
            }
            // Pads with one space per unused width unit. With one byte per letter, "abcdefg" with
            // Len 4 gives "abcd", and "ab" with Len 4 gives "ab  ".
            for (int i = LimitVal; i < Len; i++)
            {
                NewText += " ";
            }
            return NewText;
        }

    }

    /// <summary>
    /// 获取字符长度
    /// </summary>
    /// <param name="Text">需要判断的字符</param>
    /// <returns>字符长度</returns>
    public static int GetTypeLen(string Text)
    {
        int Len = 0;
        for (int i = 0; i < Text.Length; i++)
        {
            // Adds each character's byte count, so the result matches the width that LimitLen
            // uses.
            Len += System.Text.Encoding.Default.GetByteCount(Text.Substring(i, 1));
        }
        return Len;
    }

    /// <summary>
    /// Shows a fixed message box for any key, whichever key it is.
    /// </summary>
    private void MainWindow_KeyDown(object sender, KeyEventArgs e)
    {
        MessageBox.Show("You pressed a keyboard key.");
    }

}

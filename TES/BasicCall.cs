/*
 * Static helpers for a Windows Forms app. Delay waits by spinning on the tick counter while
 * pumping the message loop. GetHardDiskID reads the first physical-media serial number through
 * WMI. GetProductNumberFromImage runs Tesseract OCR on an image file and returns a list of
 * strings. The methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Management; // 使用management需要添加reference
using Tesseract;
using System.Drawing;

/// <summary>
/// 存储程序需要用到的方法，方便重用
/// </summary>
public class BasicCall
{
    /// <summary>
    /// 不占用线程的延时函数
    /// </summary>
    /// <param name="milliSecond">延时时间(毫秒)</param>
    public static void Delay(int milliSecond)
    {
        // Environment.TickCount counts milliseconds, so the difference from start is the elapsed
        // wait time.
        int start = Environment.TickCount;
        while (Math.Abs(Environment.TickCount - start) < milliSecond)  //毫秒
        {
            // The calling thread keeps spinning, but processing pending window messages lets the
            // UI stay responsive during the wait.
            System.Windows.Forms.Application.DoEvents();
        }

    }

    /// <summary>
    /// 获取硬盘ID
    /// </summary>
    /// <returns></returns>
    public string GetHardDiskID()
    {
        try
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
            String hardDiskID = null;
            // Only the first media object is read; with no results the method returns null rather
            // than an empty string.
            foreach (ManagementObject mo in searcher.Get())
            {
                // If SerialNumber has a null value, ToString throws and the catch below returns an
                // empty string.
                hardDiskID = mo.Properties["SerialNumber"].Value.ToString().Trim();
                break;

            }
            return hardDiskID;
        }
        catch
        {
            return "";
        }

    }

    /// <summary>
    /// 从图片识别文字
    /// </summary>
    /// <param name="imagePath">图片路径</param>
    /// <returns></returns>
    private List<string> GetProductNumberFromImage(string imagePath)
    {
        List<string> result = new List<string>();
        // Loads the simplified-Chinese trained data from a tessdata folder next to the application
        // base directory.
        using (var engine = new TesseractEngine(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tessdata"), "chi_sim", EngineMode.Default))
        {
            using Bitmap bitmap = new Bitmap(imagePath);
            using var pix = PixConverter.ToPix(bitmap);
            var page = engine.Process(pix);
            try
            {
                string recognizedText = page.GetText();

                if (!string.IsNullOrEmpty(recognizedText))
                {

                }
            }
            finally
            {
                // The page is disposed in finally so its resources are freed even if GetText
                // throws.
                if (page != null) ((IDisposable)page).Dispose();
            }
        }


        return result;
    }

}

/*
 * Checks what PerCall's input validators return, how PerCall pads and cuts text by byte width, and
 * what BasicCall's Delay and GetHardDiskID do on the machine running the tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace TES.Tests
{
    public class PartTests
    {
        [Fact]
        public void InputChecks()
        {
            PerCall call = new PerCall();
            Assert.Equal(0, call.CheckText(""));
            Assert.Equal(1, call.CheckText(" "));
            Assert.Equal("0", call.CheckPw("12345"));
            Assert.Equal("1", call.CheckPw("123456"));
            // Of these four strings, only "0123" counts as a number, so an empty string, a decimal
            // and a negative sign are all rejected.
            Assert.Equal(new[] { 0, 1, 0, 0 }, new[] { "", "0123", "1.5", "-1" }.Select(call.CheckNum));
            // A colour must be exactly six hex digits in either case; a leading "#", three-digit
            // shorthand and non-hex letters all fail.
            Assert.Equal(new[] { 0, 1, 1, 0, 0, 0 }, new[] { "", "ff8800", "FF8800", "#ff8800", "fff", "gg0000" }.Select(call.CheckColor));
        }

        [Fact]
        public void TextWidthPadsToTheLimitAndCutsWhatPassesIt()
        {
            // The widths below are measured in bytes of the default encoding, so the expected
            // values follow from this count.
            int wide = Encoding.Default.GetByteCount("中");
            Assert.Equal("   ", PerCall.LimitLen("", 3));
            Assert.Equal("ab  ", PerCall.LimitLen("ab", 4));
            Assert.Equal("abcd", PerCall.LimitLen("abcdef", 4));
            // "a" takes one byte, and the wide character would pass the limit, so it is dropped
            // and the rest is padded with wide - 1 spaces.
            Assert.Equal("a" + new string(' ', wide - 1), PerCall.LimitLen("a中", wide));
            Assert.Equal(2 + wide, PerCall.GetTypeLen("a中b"));
        }

        [Fact]
        public void DelayWaitsAndHardDiskIdIsTheFirstDisksSerial()
        {
            Stopwatch watch = Stopwatch.StartNew();
            BasicCall.Delay(200);
            // The check allows 20 ms of slack below the requested 200.
            Assert.True(watch.ElapsedMilliseconds >= 180);
            string disk = Directory.GetDirectories("/sys/block").OrderBy(d => d).First(d => Directory.Exists(Path.Combine(d, "device")));
            string serial = Path.Combine(disk, "serial");
            // The expected id is empty when the chosen disk has no serial file.
            Assert.Equal(File.Exists(serial) ? File.ReadAllText(serial).Trim() : "", new BasicCall().GetHardDiskID());
        }
    }
}

/*
 * Checks that gif output needs the PrettyGifs plugin and honours the job's settings, and that four
 * GUI settings survive a save and reload.
 */
using System;
using System.Linq;
using ImageResizer;
using ImageResizer.Configuration;
using ImageResizer.Plugins.PrettyGifs;
using ImageResizerGUI.Properties;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Advanced;
using SixLabors.ImageSharp.PixelFormats;
using Xunit;

public class Tests
{
    [Fact]
    public void BuildsTheGifOnlyWithPrettyGifs()
    {
        // BuildImage converts the backslashes, so this relative path works on any platform.
        var photo = @"..\..\..\..\ConsoleApplication\Samples\Images\quality-original.jpg";
        var job = new ResizeSettings() { { "rotate", "3" }, { "width", "600" }, { "format", "gif" }, { "colors", "128" }, { "watermark", "Sun_256.png" } };
        var c = new Config();
        Assert.DoesNotContain("PrettyGifs", c.GetDiagnosticsPage());
        c.BuildImage(photo, "plain.gif", job);
        // Without the plugin, format=gif is ignored and the source's JPEG format is kept despite
        // the file name.
        Assert.Equal("JPEG", Image.DetectFormat("plain.gif").Name);
        new PrettyGifs().Install(c);
        Assert.Contains("PrettyGifs", c.GetDiagnosticsPage());
        c.BuildImage(photo, "job.gif", job);
        Assert.Equal("GIF", Image.DetectFormat("job.gif").Name);
        var image = Image.Load<Rgba32>("job.gif");
        image.DangerousTryGetSinglePixelMemory(out var pixels);
        // Sampled inside the watermark drawn at the bottom-right corner.
        var sun = image[image.Width - 128, image.Height - 128];
        Assert.Equal(600, image.Width);
        // The count of distinct pixels must stay within the colors=128 limit.
        Assert.InRange(pixels.ToArray().Distinct().Count(), 2, 128);
        Assert.True(sun.R > 220 && sun.G > 150 && sun.B < 60);
        // The 3-degree rotation enlarges the canvas, and the test expects the exposed corner to be
        // transparent.
        Assert.Equal(0, image[0, 0].A);
    }

    [Fact]
    public void SettingsPersist()
    {
        var s = Settings.Default;
        var v = Guid.NewGuid().ToString();
        s.saveFolderPath = v;
        s.openFolderPath = v + 1;
        s.saveZipPath = v + 2;
        s.querystring = v + 3;
        s.Save();
        s.saveFolderPath = "";
        s.Reload();
        // A fresh GUID stops a value left from an earlier run from passing, and the concatenation
        // checks all four values at once, including the one cleared before Reload.
        Assert.Equal(v + v + 1 + v + 2 + v + 3, s.saveFolderPath + s.openFolderPath + s.saveZipPath + s.querystring);
    }
}

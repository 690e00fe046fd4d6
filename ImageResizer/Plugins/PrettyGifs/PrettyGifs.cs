/*
 * Registers itself in a Config's plugin list, where BuildImage finds it by type and hands it gif
 * output to quantize.
 */
using ImageResizer.Configuration;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Gif;
using SixLabors.ImageSharp.Processing.Processors.Quantization;

namespace ImageResizer.Plugins.PrettyGifs
{
    /// <summary>
    /// Writes format=gif as GIF of at most "colors" colours (256 when absent).
    /// </summary>
    public class PrettyGifs
    {
        public void Install(Config c)
        {
            c.Plugins.Add(this);
        }

        internal void Save(Image image, string dest, ResizeSettings settings)
        {
            // A non-numeric colors value makes int.Parse throw, and the Wu quantizer caps the
            // palette at this count.
            var colors = int.Parse(settings["colors"] ?? "256");
            image.SaveAsGif(dest, new GifEncoder { Quantizer = new WuQuantizer(new QuantizerOptions { MaxColors = colors }) });
        }
    }
}

/*
 * Loads a source image, applies the optional rotate, width and watermark steps in that order, and
 * writes the result to dest. Plugins holds installed plugin objects. When a PrettyGifs entry is
 * present and format is gif, that plugin does the saving; otherwise the image is re-encoded in the
 * source's own detected format.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ImageResizer.Plugins.PrettyGifs;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Advanced;
using SixLabors.ImageSharp.PixelFormats;
using SixLabors.ImageSharp.Processing;

namespace ImageResizer.Configuration
{
    public class Config
    {
        public readonly List<object> Plugins = new List<object>();

        /// <summary>
        /// Lists each plugin by its ToString, which for a plain class is its full type name.
        /// </summary>
        public string GetDiagnosticsPage()
        {
            return "Plugins installed:" + Environment.NewLine + string.Join(Environment.NewLine, Plugins);
        }

        public void BuildImage(string source, string dest, ResizeSettings settings)
        {
            source = source.Replace('\\', Path.DirectorySeparatorChar);
            using (var image = Image.Load<Rgba32>(source, out var format))
            {
                if (settings["rotate"] != null)
                {
                    image.Mutate(x => x.Rotate(float.Parse(settings["rotate"])));
                }
                if (settings["width"] != null)
                {
                    // Height 0 keeps the aspect ratio, and resizing after rotation makes the final
                    // width exactly this value.
                    image.Mutate(x => x.Resize(int.Parse(settings["width"]), 0));
                }
                if (settings["watermark"] != null)
                {
                    // The watermark path is resolved against the source's folder, and the mark is
                    // drawn unscaled at the bottom-right corner of the resized image.
                    using (var mark = Image.Load(Path.Combine(Path.GetDirectoryName(source), settings["watermark"])))
                    {
                        image.Mutate(x => x.DrawImage(mark, new Point(image.Width - mark.Width, image.Height - mark.Height), 1f));
                    }
                }
                var gifs = Plugins.OfType<PrettyGifs>().FirstOrDefault();
                if (gifs != null && settings["format"] == "gif")
                {
                    gifs.Save(image, dest, settings);
                }
                else
                {
                    image.Save(dest, image.GetConfiguration().ImageFormatsManager.FindEncoder(format));
                }
            }
        }
    }
}

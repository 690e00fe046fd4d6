using System;
using ImageResizer;
namespace ConsoleApplication
{
    class Program
    {
        /// <summary>
        /// Relative to the program's own folder, which is two levels below the project folder.
        /// </summary>
        public static string imageDir = AppDomain.CurrentDomain.BaseDirectory + @"..\..\Samples\Images\";
        static void Main(string[] args)
        {
            var c = new ImageResizer.Configuration.Config();
            // PrettyGifs must be installed on this config before BuildImage, or the gif format and
            // colors settings are not applied.
            new ImageResizer.Plugins.PrettyGifs.PrettyGifs().Install(c);
            var diag = c.GetDiagnosticsPage();

            c.BuildImage(imageDir + "quality-original.jpg","grass.gif", 
           new ResizeSettings() { { "rotate","3"},{ "width","600" },{ "format","gif"}, { "colors", "128" }, { "watermark", "Sun_256.png" } });            
            Console.ReadKey();
        }
    }

}

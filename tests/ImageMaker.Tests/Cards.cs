using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using JetPrinterImageMaker;

namespace ImageMaker.Tests
{
    /// <summary>Jobs and design blobs as the program stores them.</summary>
    static class Cards
    {
        public static fileParametersStruct Job(string name, int width, bool prodDate)
        {
            byte[] image = new byte[width * 16];
            for (int i = 0; i < image.Length; i++)
                image[i] = (byte)(i * 7);
            return new fileParametersStruct
            {
                fileName = name, ImageWidth = width, Image = image, ProdDateIsPrinted = prodDate,
                ProdDateX = 300, ProdDateY = 40, ProdDateFont = 1, ProdDateFontSize = 2, ProdDateFormat = 7,
            };
        }

        /// <summary>The omg temp file of the job at index, named as the program names it.</summary>
        public static string TempDesign(int index) => Path.GetTempPath() + "\\omg" + index + ".tmp";

        /// <summary>Writes a design blob (object count, picture, objects) as frmDesign.save does.</summary>
        public static void WriteDesign(int index, params Objects[] objects)
        {
            using (Stream s = File.Create(TempDesign(index)))
            {
                BinaryFormatter f = new BinaryFormatter();
                f.Serialize(s, objects.Length);
                f.Serialize(s, new Bitmap(10, 10));
                foreach (Objects o in objects)
                    f.Serialize(s, o);
            }
        }

        public static List<Objects> ReadDesign(int index)
        {
            List<Objects> list = new List<Objects>();
            using (Stream s = File.OpenRead(TempDesign(index)))
            {
                BinaryFormatter f = new BinaryFormatter();
                int n = (int)f.Deserialize(s);
                f.Deserialize(s);
                for (int i = 0; i < n; i++)
                    list.Add((Objects)f.Deserialize(s));
                Xunit.Assert.Equal(s.Length, s.Position);
            }
            return list;
        }

        /// <summary>Every object serialized in a file, to its very end.</summary>
        public static List<object> ReadAll(string path)
        {
            List<object> all = new List<object>();
            using (Stream s = File.OpenRead(path))
                while (s.Position < s.Length)
                    all.Add(new BinaryFormatter().Deserialize(s));
            return all;
        }

        /// <summary>Leaves a file longer than any design, as an older, larger one would.</summary>
        public static void Stale(string path) => File.WriteAllBytes(path, new byte[20000]);

        public static Objects Line(int x0, int y0, int x1, int y1) =>
            new Objects { Object = ObjectsEnm.Line, StartPoint = new Point(x0, y0), EndPoint = new Point(x1, y1), LineWidth = 3 };

        /// <summary>A design file that holds, where its count belongs, a type no design holds.</summary>
        public static void WriteStranger(string path)
        {
            using (Stream s = File.Create(path))
                new BinaryFormatter().Serialize(s, new Stranger());
        }
    }

    /// <summary>Counts how often a file brought one back.</summary>
    [Serializable]
    public class Stranger
    {
        public static int Made;

        [OnDeserialized]
        void Count(StreamingContext context) => Made++;
    }
}

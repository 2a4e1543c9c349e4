// Stand-in for UnityEngine.ScreenCapture: nothing is rendered, so a screenshot is a blank image of the game's window size,
// written as a PNG file where Unity would write the capture.
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public static class ScreenCapture
    {
        public static void CaptureScreenshot(string filename, int superSize = 1)
        {
            int width = Screen.width * Mathf.Max(superSize, 1), height = Screen.height * Mathf.Max(superSize, 1);
            // The picture's rows, each a filter byte then black RGB pixels, deflated (zlib) as PNG's image data.
            var pixels = new MemoryStream();
            using (var zlib = new ZLibStream(pixels, CompressionLevel.Fastest, true))
            {
                var row = new byte[1 + width * 3];
                for (int y = 0; y < height; y++) zlib.Write(row, 0, row.Length);
            }
            var header = new MemoryStream();
            using (var w = new BinaryWriter(header)) { BigEndian(w, width); BigEndian(w, height); w.Write(new byte[] { 8, 2, 0, 0, 0 }); }
            using (var file = new BinaryWriter(File.Create(filename)))
            {
                file.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
                Chunk(file, "IHDR", header.ToArray());
                Chunk(file, "IDAT", pixels.ToArray());
                Chunk(file, "IEND", new byte[0]);
            }
        }

        static void BigEndian(BinaryWriter w, int value)
        {
            w.Write(new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
        }

        /// <summary>A PNG chunk: its length, type, data and the CRC-32 of type and data.</summary>
        static void Chunk(BinaryWriter file, string type, byte[] data)
        {
            BigEndian(file, data.Length);
            var typed = new byte[4 + data.Length];
            for (int i = 0; i < 4; i++) typed[i] = (byte)type[i];
            data.CopyTo(typed, 4);
            file.Write(typed);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in typed)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            BigEndian(file, (int)~crc);
        }
    }
}

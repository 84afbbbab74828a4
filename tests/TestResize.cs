/*
 * Unit tests pin the integer codes TiffImageConverter.ResizeImage returns for an empty name, a
 * missing file, the resized JPEG and the original BMP, and check the pixel size of the saved
 * output; sample files are read from the working directory.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using CSTiffImageConverter;

namespace TestCSTiffImageConverter
{
    [TestClass]
    public class TestResize
    {
        [TestMethod]
        public void TestFileNameEmpty()
        {
            // An empty path is expected to give -1, unlike the -2 for a path that does not exist.
            int ret = TiffImageConverter.ResizeImage("");
            int expected = -1;
            Assert.AreEqual(expected, ret);
        }
        [TestMethod]
        public void TestFileNotExist()
        {
            int ret = TiffImageConverter.ResizeImage("C:\\asdf.png");
            int expected = -2;
            Assert.AreEqual(expected, ret);
        }
        [TestMethod]
        public void TestSize()
        {
            string ImageFile = "sample0_resized.Jpeg";
            // The resized output itself is expected to return 0, while the original BMP returns 1.
            int ret = TiffImageConverter.ResizeImage(ImageFile);
            int expected = 0;
            Assert.AreEqual(expected, ret);
        }
        [TestMethod]
        public void TestResizeOk()
        {
            string ImageFile = "sample0.Bmp";
            int ret = TiffImageConverter.ResizeImage(ImageFile);
            int expected = 1;
            Assert.AreEqual(expected, ret);
        }
        [TestMethod]
        public void TestResizedFits()
        {
            // The 900x700 sample is saved shrunk to fit 800x600, aspect ratio kept.
            TiffImageConverter.ResizeImage("sample0.Bmp");
            // Height is the binding limit, since 600/700 ≈ 0.857 is below 800/900 ≈ 0.889, so the
            // width becomes 900 × 600/700 ≈ 771.4, stored as 771.
            using (System.Drawing.Image image = System.Drawing.Image.FromFile("sample0_resized.Jpeg"))
                Assert.AreEqual("771x600", image.Width + "x" + image.Height);
        }
    }
}

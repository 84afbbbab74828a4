/*
 * Resizes each file named on the command line and prints its name with the result code.
 */
using System;
using CSTiffImageConverter;

namespace Example
{
    class Program
    {
        static void Main(string[] args)
        {
            foreach (string fileName in args)
                Console.WriteLine(fileName + ": " + TiffImageConverter.ResizeImage(fileName));
        }
    }
}

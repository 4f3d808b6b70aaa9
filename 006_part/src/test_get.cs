/*
 * Prints a greeting, then echoes the first three characters of color.txt from the working
 * directory to the console.
 */
using System;
using System.IO;

class test_get
{
    public static void Main(string[] args)
    {
        StreamReader streamReader;

        Console.WriteLine("hello");

        streamReader = new StreamReader(File.Open("color.txt", FileMode.Open));

        // Read returns -1 once the file ends, which prints as char U+FFFF.
        int x = streamReader.Read();
        Console.Write((char)x);
        x = streamReader.Read();
        Console.Write((char)x);
        x = streamReader.Read();
        Console.Write((char)x);
    }
}

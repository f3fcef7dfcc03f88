/*
 * Builds a small site in a fresh temporary directory, runs MainClass.Main with no arguments, and
 * checks that each folder under contents becomes one page of head, one content line per file, and
 * foot.
 */
using System;
using System.IO;
using Xunit;
namespace PartMaker
{
    public class MainClassTest
    {
        [Fact]
        public void WritesOnePagePerFolder()
        {
            // Every later path is relative, so the whole site lands in this fresh directory.
            Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
            File.WriteAllText("head.php", "H $folder\n");
            File.WriteAllText("content.php", "C $folder $file $noformat\n");
            File.WriteAllText("foot.php", "F");
            Directory.CreateDirectory("contents/gears");
            Directory.CreateDirectory("contents/misc");
            File.WriteAllText("contents/gears/spur.v2.txt", "");
            File.WriteAllText("contents/gears/bevel.txt", "");
            // This folder holds only .filename; the expected page takes its name from it and has
            // no content line.
            File.WriteAllText("contents/misc/.filename", "other.php\n");
            try
            {
                MainClass.Main(new string[0]);
            }
            catch (InvalidOperationException)
            {
                // Console.ReadKey with input redirected, after the pages are written.
            }
            var lines = File.ReadAllLines("contents/gears.php");
            // Sorts just the two content lines, since their order follows the directory listing;
            // $noformat is expected to be the name before its first dot, so spur.v2.txt gives
            // spur.
            Array.Sort(lines, 1, 2);
            Assert.Equal(new[] { "H gears", "C gears bevel.txt bevel", "C gears spur.v2.txt spur", "F" }, lines);
            Assert.Equal("H misc\nF", File.ReadAllText("contents/other.php"));
        }
    }
}

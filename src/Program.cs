/*
 * Builds one PHP page for each subfolder of "contents" from three template files read from the
 * working directory. Each page is the head template, then the content template repeated once per
 * file in the folder, then the foot template.
 */
using System;
using System.IO;
namespace PartMaker
{
    internal class MainClass
    {
        public static void Main(string[] args)
        {
            Console.WriteLine("Loading...");
            string head = File.ReadAllText("head.php");
            string content = File.ReadAllText("content.php");
            string foot = File.ReadAllText("foot.php");
            Console.WriteLine("Loading folders...");
            DirectoryInfo d = new DirectoryInfo("contents");
            foreach (var dire in d.GetDirectories())
            {
                string php = head.Replace("$folder", dire.Name);
                string name = dire.Name + ".php";
                foreach (var file in dire.GetFiles())
                {
                    if (file.Name == ".filename")
                    {
                        // A ".filename" file's trimmed text replaces the default "<folder>.php"
                        // output name, and the file itself is left out of the page.
                        name = File.ReadAllText("contents/" + dire.Name + "/" + file.Name).Trim();
                        continue;
                    }
                    // $noformat takes the name up to the first dot, so "photo.tar.gz" gives
                    // "photo".
                    php = php + content.Replace("$folder", dire.Name).Replace("$file", file.Name).Replace(
                        "$noformat", file.Name.Split('.')[0]);
                }
                // Pages are written beside the subfolders in "contents", overwriting any page of
                // the same name.
                File.WriteAllText("contents/" + name, php + foot);
                Console.WriteLine("Created " + name);
            }
            Console.WriteLine("Finished!");
            Console.Write("Press any key to continue...");
            Console.ReadKey();
        }
    }
}

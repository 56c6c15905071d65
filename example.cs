/*
 * Round-trips a UTF-8 greeting through IOHelper in the folder named by the first argument: write,
 * list names, read back, delete.
 */
#:project src
using System.Text;
using W8Plugins;

string folder = args[0];
IOHelper.WriteAllBytes(folder, "example.txt", Encoding.UTF8.GetBytes("Hello from IOHelper"));
foreach (string file in IOHelper.GetFiles(folder))
    Console.WriteLine(IOHelper.GetFileName(file));
Console.WriteLine(Encoding.UTF8.GetString(IOHelper.ReadAllBytes(folder, "example.txt")));
IOHelper.Delete(folder, "example.txt");

/*
 * Saves the first command-line argument as the language setting, then prints it.
 */
#:project ../src/language_changer.csproj
using language_changer;

var ini = new IniFile();
if (args.Length > 0) ini.writetofile("language", args[0]);
Console.WriteLine(ini.itexists("language") ? ini.readfromfile("language") : "No language is set.");

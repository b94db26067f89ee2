/*
 * Optionally writes args[3] to section args[1], key args[2], then prints that key.
 */
#:project ../src/IniReadWrite.csproj
using IniReadWriteOperate;

var ini = new IniReadWrite(Path.GetFullPath(args[0]));
if (args.Length > 3) ini.WriteIni(args[1], args[2], args[3]);
Console.WriteLine(ini.ReadIni(args[1], args[2], "(not set)"));

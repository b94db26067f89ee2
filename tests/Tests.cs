/*
 * Runs write-then-read checks on a temporary file, returning the failure count as the exit code.
 */
#:project ../src/IniReadWrite.csproj
using IniReadWriteOperate;

int passed = 0, failed = 0;
void Check(string got, string want)
{
    if (got == want) passed++;
    else { failed++; Console.WriteLine($"FAIL: {got}"); }
}

var path = Path.GetTempFileName();
// Deleted so the first write starts with no file on disk.
File.Delete(path);
var ini = new IniReadWrite(path);
ini.WriteIni("db", "host", "localhost");
Check(ini.ReadIni("db", "host", "-"), "localhost");
ini.WriteIni("ui", "theme", "dark");
ini.WriteIni("db", "host", "db1");
Check(ini.ReadIni("ui", "theme", "-"), "dark");
Check(ini.ReadIni("db", "host", "-"), "db1");
Check(ini.ReadIni("db", "port", "-"), "-");
// A 700-character value checks long values read back unchanged.
var conn = new string('v', 700);
ini.WriteIni("db", "conn", conn);
Check(ini.ReadIni("db", "conn", "-"), conn);
File.Delete(path);
Console.WriteLine($"{passed} passed, {failed} failed");
return failed;

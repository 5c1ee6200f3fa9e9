/*
 * Round-trips IniFile values through a temporary file, checking overwrites, a third argument that
 * keeps a separate value, and missing keys.
 */
using System.IO;
using language_changer;
using Xunit;

public class IniFileTests
{
    [Fact]
    public void WritesReadsAndFindsSettings()
    {
        var path = Path.GetTempFileName();
        var ini = new IniFile(path);
        ini.writetofile("language", "de");
        Assert.Equal("de", ini.readfromfile("language"));
        ini.writetofile("language", "fr");
        // Writing with a different third argument must leave the earlier "fr" intact.
        ini.writetofile("language", "en", "other");
        ini.writetofile("empty", "");
        Assert.Equal("fr", ini.readfromfile("language"));
        Assert.Equal("en", ini.readfromfile("language", "other"));
        Assert.True(ini.itexists("language"));
        Assert.False(ini.itexists("missing"));
        // A key written with an empty string is reported as not existing.
        Assert.False(ini.itexists("empty"));
        File.Delete(path);
    }
}

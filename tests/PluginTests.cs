using Obsalin;
using Xunit;

public class PluginTests
{
    [Fact]
    public void NameIsCodeThenIdPerAccount()
    {
        string first = Ui.Plugin(7).Name(), second = Ui.Plugin(12).Name();
        Assert.StartsWith("LB", first);
        Assert.EndsWith("7", first);
        Assert.EndsWith("12", second);
        Assert.NotEqual(first, second);
    }

    [Fact]
    public void ResetCountZeroesCounts()
    {
        var plugin = Ui.Plugin(1);
        var session = plugin.FrmPlugin.Session;
        session.JmlInsert = session.JmlUpdate = session.JmlIgnored = 1;
        plugin.ResetCount();
        Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
    }

    [Fact]
    public void StopEndsProcessing()
    {
        var plugin = Ui.Plugin(1);
        using (var form = plugin.PluginForm())
        {
            form.Show();
            plugin.FrmPlugin.Session.IsProcessing = true;
            plugin.Stop();
            Assert.False(plugin.FrmPlugin.Session.IsProcessing);
        }
    }

    [Fact]
    public void GetBetweenIsEmptyWithoutADelimiter()
    {
        Assert.Equal("", StringHelper.GetBetween("Peru (+51", "(", ")"));
        Assert.Equal("", StringHelper.GetBetween("Peru +51)", "(", ")"));
    }
}

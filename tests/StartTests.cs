using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

public class StartTests
{
    [Fact]
    public async Task StartCollectsLeadsPageByPage()
    {
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        var address = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port;
        port.Stop();
        var site = LocantoSite.Start(address + "/");
        Environment.SetEnvironmentVariable("LOCANTO_URL", address);
        var plugin = Ui.Plugin(1);
        var session = plugin.FrmPlugin.Session;
        var cfg = session.Cfg;
        cfg.IntervalListMax = cfg.IntervalListMin = cfg.IntervalNextPageMax = cfg.IntervalNextPageMin = cfg.IntervalDetailMax = cfg.IntervalDetailMin = 0;
        cfg.FilterUrls = "/spam/\r\nID_103";
        cfg.IsSaveOnlyHasPhone = true;
        session.SearchKeyword = "departamento";

        await plugin.Start();
        Assert.Equal(new[] { "101", "104" }, session.Results.Select(lead => lead.Id));
        Assert.Equal(("Departamento con garaje", "+591 2 2441555"), (session.Results[1].Name, session.Results[1].Phone));
        Assert.Equal(new[] { 2, 0, 2 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
        Assert.False(session.IsProcessing);

        cfg.IsSaveOnlyHasPhone = false;
        session.TargetLimit = 3;
        await plugin.Start();
        Assert.Equal(new[] { "101", "104", "102" }, session.Results.Select(lead => lead.Id));
        Assert.Equal(new[] { 3, 1, 2 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
        Assert.Equal(4, session.Logs.Count);
        site.Stop();
    }
}

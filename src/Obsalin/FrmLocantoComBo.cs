using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Obsalin.Shared.Settings;

namespace Obsalin
{
    public partial class FrmLocantoComBo : Sunny.UI.UIForm
    {
        public AppSession Session;
        private readonly Random random = new Random();

        private Sunny.UI.UITextBox SearchKeyword;
        private Sunny.UI.UISymbolButton BtnOptions;
        private DataGridView GridResults;
        private Sunny.UI.UILabel LblCount;

        public FrmLocantoComBo(Account account, dynamic frmMenu)
        {
            InitializeComponent();
            Session = new AppSession(account.Code, account.Name, new AppSettings());
            BtnOptions.Text = Sunny.UI.BaseConfig<CT>.Current.Options;
            RefreshResults();
        }

        private void SearchKeyword_TextChanged(object sender, EventArgs e)
        {
            Session.SearchKeyword = SearchKeyword.Text;
        }

        private void BtnOptions_Click(object sender, EventArgs e)
        {
            new FrmLocantoComBoSetting(Session).ShowDialog(this);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Session.IsProcessing = false;
            base.OnFormClosed(e);
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
            RefreshResults();
        }

        public void Start()
        {
            var site = Environment.GetEnvironmentVariable("LOCANTO_URL") ?? "https://www.locanto.com.bo";
            var cfg = Session.Cfg;
            Session.IsProcessing = true;
            Session.Page = 1;
            bool running() => Session.IsProcessing && Session.Results.Count < Session.TargetLimit;
            try
            {
                var web = new WebClient { Encoding = Encoding.UTF8 };
                while (running())
                {
                    Wait(cfg.IntervalListMin, cfg.IntervalListMax);
                    var links = Regex.Matches(web.DownloadString(site + "/q/?query=" + Uri.EscapeDataString(Session.SearchKeyword) + "&page=" + Session.Page),
                        "href=\"([^\"]*/ID_(\\d+)/[^\"]*)\"");
                    if (links.Count == 0) break;
                    foreach (Match link in links)
                    {
                        if (!running()) break;
                        Collect(web, link.Groups[1].Value, link.Groups[2].Value);
                    }
                    Session.Page++;
                    Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax);
                }
            }
            finally
            {
                Session.IsProcessing = false;
            }
        }

        private void Collect(WebClient web, string url, string id)
        {
            var cfg = Session.Cfg;
            Lead lead = null;
            if (!cfg.FilterUrls.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Any(url.Contains))
            {
                Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax);
                var page = web.DownloadString(url);
                var phone = Regex.Match(page, @"\+?\d( ?\d){6,}").Value;
                if (phone != "" || !cfg.IsSaveOnlyHasPhone)
                {
                    lead = new Lead { Id = id, Name = Regex.Match(page, "<h1[^>]*>(.*?)</h1>").Groups[1].Value, Phone = phone, Url = url };
                }
            }
            if (lead == null)
            {
                Session.JmlIgnored++;
                return;
            }
            if (Session.ListIds.Contains(id))
            {
                Session.Results[Session.Results.FindIndex(l => l.Id == id)] = lead;
                Session.JmlUpdate++;
            }
            else
            {
                Session.ListIds.Add(id);
                Session.Results.Add(lead);
                Session.JmlInsert++;
            }
            Session.Logs.Add(new Log { Time = DateTime.Now, Message = id + " " + lead.Name + " " + lead.Phone });
            RefreshResults();
        }

        private void Wait(int min, int max)
        {
            Thread.Sleep(random.Next(min, max + 1) * 1000);
        }

        private void RefreshResults()
        {
            if (IsDisposed) return;
            var rows = Session.Results.ToList();
            var count = $"Inserted {Session.JmlInsert}   Updated {Session.JmlUpdate}   Ignored {Session.JmlIgnored}";
            Action show = () => { GridResults.DataSource = rows; LblCount.Text = count; };
            if (InvokeRequired) BeginInvoke(show);
            else show();
        }
    }
}

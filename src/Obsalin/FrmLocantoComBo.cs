using System;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmLocantoComBo : Sunny.UI.UIForm
    {
        public AppSession Session;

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
            using (var frm = new FrmLocantoComBoSetting(Session))
            {
                frm.ShowDialog(this);
            }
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
        }

        private void RefreshResults()
        {
            var rows = Session.Results.ToList();
            var count = $"Inserted {Session.JmlInsert}   Updated {Session.JmlUpdate}   Ignored {Session.JmlIgnored}";
            Action show = () =>
            {
                GridResults.DataSource = rows;
                LblCount.Text = count;
            };
            if (InvokeRequired) BeginInvoke(show);
            else show();
        }
    }
}

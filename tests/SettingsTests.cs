using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void DialogShowsAndEditsTheSessionCfg()
    {
        var session = Ui.Plugin(1).FrmPlugin.Session;
        var container = new CspParameters { KeyContainerName = Module1.SERT("ፈ፝ፋፚ፨ገጊ፝ጋ፵ፐ፯፰፲ገ፭ፊፐ፤፲", 435622712) };
        using (var rsa = new RSACryptoServiceProvider(container))
        {
            session.Cfg.Password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), false));
        }
        session.Cfg.Username = "ana";
        session.Cfg.IntervalListMax = 9;
        session.Cfg.FilterUrls = "/spam/";
        session.Cfg.PhoneFormat = "Peru (+51)";
        using (var form = new FrmLocantoComBoSetting(session))
        {
            form.Show();
            var phoneFormat = Ui.Get<ComboBox>(form, "PhoneFormat");
            Assert.Equal("ana", Ui.Get<TextBox>(form, "Username").Text);
            Assert.Equal("s3cret", Ui.Get<TextBox>(form, "Password").Text);
            Assert.Equal("9", Ui.Get<TextBox>(form, "IntervalListMax").Text);
            Assert.Equal("/spam/", Ui.Get<TextBox>(form, "FilterUrls").Text);
            Assert.Equal("Peru (+51)", phoneFormat.Text);

            var tabs = Ui.Get<TabControl>(form, "Tab1");
            tabs.SelectedIndex = 1;
            Application.DoEvents();
            var info = Ui.Get<Label>(form, "FilterPhoneInitialInfo");
            Assert.True(info.IsHandleCreated);

            Ui.Get<TextBox>(form, "FilterPhoneInitial").Text = "76";
            Assert.Equal("76", session.Cfg.FilterPhoneInitial);
            Assert.Contains("76", info.Text);
            Assert.EndsWith(CT.Current.PhoneInitial, info.Text);

            phoneFormat.SelectedIndex = 0;
            Assert.Equal(phoneFormat.Items[0], session.Cfg.PhoneFormat);
            tabs.SelectedIndex = 0;
            Ui.Get<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
            Assert.True(session.Cfg.IsSaveOnlyHasPhone);

            Ui.Get<Button>(form, "BtnReset").PerformClick();
            var defaults = new AppSettings();
            Assert.Equal("", Ui.Get<TextBox>(form, "Password").Text);
            Assert.Equal(defaults.IntervalListMax.ToString(), Ui.Get<TextBox>(form, "IntervalListMax").Text);
            Assert.Equal(defaults.FilterUrls, Ui.Get<TextBox>(form, "FilterUrls").Text);
            Assert.Equal(defaults.FilterPhoneInitial, session.Cfg.FilterPhoneInitial);
            Assert.False(session.Cfg.IsSaveOnlyHasPhone);
        }
    }
}

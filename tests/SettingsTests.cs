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
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = Module1.SERT("ፈ፝ፋፚ፨ገጊ፝ጋ፵ፐ፯፰፲ገ፭ፊፐ፤፲", 435622712) }))
        {
            session.Cfg.Password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), false));
        }
        session.Cfg.IntervalListMax = 9;
        session.Cfg.PhoneFormat = "Peru (+51)";
        using (var form = new FrmLocantoComBoSetting(session))
        {
            form.Show();
            T Get<T>(string name) => Ui.Get<T>(form, name);
            var phoneFormat = Get<ComboBox>("PhoneFormat");
            Assert.Equal("s3cret", Get<TextBox>("Password").Text);
            Assert.Equal("9", Get<TextBox>("IntervalListMax").Text);
            Assert.Equal("Peru (+51)", phoneFormat.Text);
            Assert.NotEqual(Get<Label>("LblIntervalDetail").Text, Get<Label>("LblIntervalList").Text);

            var tabs = Get<TabControl>("Tab1");
            tabs.SelectedIndex = 1;
            var info = Get<Label>("FilterPhoneInitialInfo");
            Assert.True(info.IsHandleCreated);

            Get<TextBox>("FilterPhoneInitial").Text = "76";
            Assert.Equal("76", session.Cfg.FilterPhoneInitial);
            Assert.Contains("76", info.Text);
            Assert.EndsWith(CT.Current.PhoneInitial, info.Text);

            phoneFormat.SelectedIndex = 0;
            Assert.Equal(phoneFormat.Items[0], session.Cfg.PhoneFormat);
            tabs.SelectedIndex = 0;
            Get<CheckBox>("IsSaveOnlyHasPhone").Checked = true;
            Assert.True(session.Cfg.IsSaveOnlyHasPhone);

            Get<Button>("BtnReset").PerformClick();
            var defaults = new AppSettings();
            Assert.Equal(defaults.IntervalListMax.ToString(), Get<TextBox>("IntervalListMax").Text);
            Assert.Equal(defaults.FilterPhoneInitial, session.Cfg.FilterPhoneInitial);
            Assert.False(session.Cfg.IsSaveOnlyHasPhone);
        }
    }
}

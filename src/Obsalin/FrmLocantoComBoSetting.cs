/*
 * A settings dialog that copies an AppSession's configuration into its controls and writes some
 * edits straight back into Session.Cfg as the controls change. Load fills the controls from
 * Session.Cfg and only then sets SdhInit, so the phone-format and prefix handlers start rebuilding
 * the prefix preview. Reset fills the controls from a new AppSettings instead. The constructor
 * registers the form in App.TranslateForms and sets its captions from the current CT strings, and
 * SetFilterPhoneInitial cleans and stores the prefix text and builds the preview label.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public partial class FrmLocantoComBoSetting : Sunny.UI.UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// Stays false while Load's SetCfg assigns PhoneFormat and FilterPhoneInitial, whose change
        /// handlers then skip SetFilterPhoneInitial, and becomes true just before Load builds the
        /// preview once.
        /// </summary>
        private bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel LblDash1;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel LblDash2;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel LblDash3;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        public FrmLocantoComBoSetting(AppSession session)
        {
            InitializeComponent();
            this.Session = session;
            // Gives both tab pages the form's background colour.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            
            // Adds the form to App.TranslateForms, then applies the captions right away.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs even while SetCfg is filling the controls, so loading or resetting also writes
            // the selected format into Session.Cfg.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if(SdhInit) SetFilterPhoneInitial();
        }

        private void FrmLocantoComBoSetting_Load(object sender, EventArgs e)
        {
            // SetCfg must run before SdhInit is set, or the change events it fires would rebuild
            // the preview from half-filled controls.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Only refills the controls. Since SdhInit is already true, the handlers fired by
            // SetCfg push the default phone format, the save-only-with-phone flag and the prefix
            // text into Session.Cfg.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if(SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // The stored password is decrypted with DecryptRSA using the key from Module1.SERT. A
            // null or empty password shows an empty box without decrypting.
            Password.Text = string.IsNullOrEmpty(cfg.Password) ? "" : cfg.Password.DecryptRSA(Module1.SERT("ፈ፝ፋፚ፨ገጊ፝ጋ፵ፐ፯፰፲ገ፭ፊፐ፤፲", 435622712));
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;

            // FindStringExact returns -1 when cfg.PhoneFormat matches no item, and a SelectedIndex
            // of -1 leaves no format selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
        }
        
        
        public void TranslateForm()
        {
            // CT holds the caption strings of the current language setting.
            CT _ = Sunny.UI.BaseConfig<CT>.Current;
            this.Text = _.Options;
            
            TabOptions.Text = _.Options;
            TabFilters.Text = _.Filters;

            LblLogin.Text = _.Login;
            LblUsername.Text = _.Username;
            LblPassword.Text = _.Password;
            LblOptions.Text = _.Options;
            IsSaveOnlyHasPhone.Text = _.IsSaveOnlyHasPhone;
            LblInterval.Text = _.Interval;
            LblIntervalList.Text = _.GetList;
            LblIntervalNextPage.Text = _.NextPage;
            LblIntervalDetail.Text = _.GetDetail;
            LblSecond1.Text = _.Seconds;
            LblSecond2.Text = _.Seconds;
            LblSecond3.Text = _.Seconds;
            LblFilterUrls.Text = _.FilterBlockedUrls;
            BtnReset.Text = _.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            // The default preview text, which stays in place when the format or the prefixes are
            // empty or when an exception is thrown below.
            string phoneFormat = Module1.SERT("߱߬ߨߢޢޢ", 1270548438);
            try
            {
                // Removes every occurrence of the given substring from the box before the text is
                // stored in Session.Cfg. Writing the box here raises its TextChanged event.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("骭", 1414503046), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The leading part of a preview entry is the text that StringHelper.GetBetween
                    // finds between the two delimiters in the selected format.
                    string startText = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("叝", 1908757489), Module1.SERT("ᖐ", 1203508661));
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // StringSplitOptions.None keeps empty entries, so two separators in a row
                        // produce an empty prefix.
                        string[] initials = FilterPhoneInitial.Text.Split(new[] { Module1.SERT("셑", 689684838) }, StringSplitOptions.None);
                        List<string> formats = new List<string>();
                        foreach (string initial in initials)
                        {
                            // For prefixes A and B this builds startText+A+suffix and
                            // startText+B+suffix, which the next step joins with the separator.
                            formats.Add(startText + initial + Module1.SERT("⟟⟟", 961882019));
                        }
                        phoneFormat = string.Join(Module1.SERT("愪愦", 472539394), formats);
                    }
                }
            }
            catch (Exception exception)
            {
                // Logs the message through App.Debug, and the preview falls back to the default
                // text.
                App.Debug(Module1.SERT("*", 12054133) + exception.Message, Module1.SERT("⾐⾧⾧⾺⾧", 2110730193));
            }

            // Always runs, appending the PhoneInitial caption to the default or the built preview.
            FilterPhoneInitialInfo.Text = phoneFormat + Module1.SERT("\uD935\uD93B", 1213061399) + Sunny.UI.BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only during an explicit dispose, not from
            // a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
    partial class FrmLocantoComBoSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new Sunny.UI.UITabControl { Dock = DockStyle.Fill };
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            LblLogin = new Sunny.UI.UILabel { Bounds = new Rectangle(10, 10, 300, 20) };
            LblUsername = new Sunny.UI.UILabel { Bounds = new Rectangle(10, 38, 100, 23) };
            Username = new Sunny.UI.UITextBox { Bounds = new Rectangle(120, 35, 200, 23) };
            LblPassword = new Sunny.UI.UILabel { Bounds = new Rectangle(10, 68, 100, 23) };
            Password = new Sunny.UI.UITextBox { Bounds = new Rectangle(120, 65, 200, 23), PasswordChar = '*' };
            LblOptions = new Sunny.UI.UILabel { Bounds = new Rectangle(10, 100, 300, 20) };
            IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox { Bounds = new Rectangle(10, 125, 300, 23) };
            LblInterval = new Sunny.UI.UILabel { Bounds = new Rectangle(10, 160, 300, 20) };
            LblIntervalList = new Sunny.UI.UILabel { Bounds = new Rectangle(10, 188, 100, 23) };
            IntervalListMin = new Sunny.UI.UITextBox { Bounds = new Rectangle(120, 185, 50, 23) };
            uiLabel11 = new Sunny.UI.UILabel { Bounds = new Rectangle(175, 188, 15, 23), Text = "-" };
            IntervalListMax = new Sunny.UI.UITextBox { Bounds = new Rectangle(195, 185, 50, 23) };
            LblSecond1 = new Sunny.UI.UILabel { Bounds = new Rectangle(250, 188, 100, 23) };
            LblIntervalNextPage = new Sunny.UI.UILabel { Bounds = new Rectangle(10, 218, 100, 23) };
            IntervalNextPageMin = new Sunny.UI.UITextBox { Bounds = new Rectangle(120, 215, 50, 23) };
            uiLabel7 = new Sunny.UI.UILabel { Bounds = new Rectangle(175, 218, 15, 23), Text = "-" };
            IntervalNextPageMax = new Sunny.UI.UITextBox { Bounds = new Rectangle(195, 215, 50, 23) };
            LblSecond2 = new Sunny.UI.UILabel { Bounds = new Rectangle(250, 218, 100, 23) };
            LblIntervalDetail = new Sunny.UI.UILabel { Bounds = new Rectangle(10, 248, 100, 23) };
            IntervalDetailMin = new Sunny.UI.UITextBox { Bounds = new Rectangle(120, 245, 50, 23) };
            uiLabel1 = new Sunny.UI.UILabel { Bounds = new Rectangle(175, 248, 15, 23), Text = "-" };
            IntervalDetailMax = new Sunny.UI.UITextBox { Bounds = new Rectangle(195, 245, 50, 23) };
            LblSecond3 = new Sunny.UI.UILabel { Bounds = new Rectangle(250, 248, 100, 23) };
            BtnReset = new Sunny.UI.UISymbolButton { Bounds = new Rectangle(10, 285, 150, 30) };
            TabOptions.Controls.AddRange(new Control[] { LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone, LblInterval,
                LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1, LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });

            LblPhoneFormat = new Sunny.UI.UILabel { Bounds = new Rectangle(10, 13, 100, 23), Text = "Phone format" };
            PhoneFormat = new Sunny.UI.UIComboBox { Bounds = new Rectangle(120, 10, 200, 23), DropDownStyle = ComboBoxStyle.DropDownList };
            PhoneFormat.Items.AddRange(new object[] { "Bolivia (+591)", "Argentina (+54)", "Brazil (+55)", "Chile (+56)", "Paraguay (+595)", "Peru (+51)" });
            LblFilterPhoneInitial = new Sunny.UI.UILabel { Bounds = new Rectangle(10, 43, 100, 23), Text = "Phone initials" };
            FilterPhoneInitial = new Sunny.UI.UITextBox { Bounds = new Rectangle(120, 40, 200, 23) };
            FilterPhoneInitialInfo = new Sunny.UI.UILabel { Bounds = new Rectangle(10, 70, 440, 40) };
            LblFilterUrls = new Sunny.UI.UILabel { Bounds = new Rectangle(10, 115, 300, 20) };
            FilterUrls = new Sunny.UI.UITextBox { Bounds = new Rectangle(10, 140, 440, 150), Multiline = true, ScrollBars = ScrollBars.Vertical };
            TabFilters.Controls.AddRange(new Control[] { LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblFilterUrls, FilterUrls });

            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
            Controls.Add(Tab1);
            ClientSize = new Size(480, 360);
            Load += FrmInstagramSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
        }
    }
}

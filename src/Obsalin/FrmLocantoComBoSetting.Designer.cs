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
            LblLogin = At<Sunny.UI.UILabel>(TabOptions, 10, 10);
            LblUsername = At<Sunny.UI.UILabel>(TabOptions, 10, 38);
            Username = At<Sunny.UI.UITextBox>(TabOptions, 120, 35, 200);
            LblPassword = At<Sunny.UI.UILabel>(TabOptions, 10, 68);
            Password = At<Sunny.UI.UITextBox>(TabOptions, 120, 65, 200);
            Password.PasswordChar = '*';
            LblOptions = At<Sunny.UI.UILabel>(TabOptions, 10, 100);
            IsSaveOnlyHasPhone = At<Sunny.UI.UICheckBox>(TabOptions, 10, 125, 300);
            LblInterval = At<Sunny.UI.UILabel>(TabOptions, 10, 160);
            IntervalRow(185, out LblIntervalList, out IntervalListMin, out LblDash1, out IntervalListMax, out LblSecond1);
            IntervalRow(215, out LblIntervalNextPage, out IntervalNextPageMin, out LblDash2, out IntervalNextPageMax, out LblSecond2);
            IntervalRow(245, out LblIntervalDetail, out IntervalDetailMin, out LblDash3, out IntervalDetailMax, out LblSecond3);
            BtnReset = At<Sunny.UI.UISymbolButton>(TabOptions, 10, 285, 150, 30);

            LblPhoneFormat = At<Sunny.UI.UILabel>(TabFilters, 10, 13);
            LblPhoneFormat.Text = "Phone format";
            PhoneFormat = At<Sunny.UI.UIComboBox>(TabFilters, 120, 10, 200);
            PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            PhoneFormat.Items.AddRange(new object[] { "Bolivia (+591)", "Argentina (+54)", "Chile (+56)", "Peru (+51)" });
            LblFilterPhoneInitial = At<Sunny.UI.UILabel>(TabFilters, 10, 43);
            LblFilterPhoneInitial.Text = "Phone initials";
            FilterPhoneInitial = At<Sunny.UI.UITextBox>(TabFilters, 120, 40, 200);
            FilterPhoneInitialInfo = At<Sunny.UI.UILabel>(TabFilters, 10, 70, 440, 40);
            LblFilterUrls = At<Sunny.UI.UILabel>(TabFilters, 10, 115, 300, 20);
            FilterUrls = At<Sunny.UI.UITextBox>(TabFilters, 10, 140, 440, 150);
            FilterUrls.Multiline = true;
            FilterUrls.ScrollBars = ScrollBars.Vertical;

            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
            Controls.Add(Tab1);
            ClientSize = new Size(480, 360);
            Load += FrmLocantoComBoSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
        }

        private void IntervalRow(int y, out Sunny.UI.UILabel label, out Sunny.UI.UITextBox min, out Sunny.UI.UILabel dash, out Sunny.UI.UITextBox max, out Sunny.UI.UILabel seconds)
        {
            label = At<Sunny.UI.UILabel>(TabOptions, 10, y + 3);
            min = At<Sunny.UI.UITextBox>(TabOptions, 120, y, 50);
            dash = At<Sunny.UI.UILabel>(TabOptions, 175, y + 3, 15);
            dash.Text = "-";
            max = At<Sunny.UI.UITextBox>(TabOptions, 195, y, 50);
            seconds = At<Sunny.UI.UILabel>(TabOptions, 250, y + 3);
        }

        private static T At<T>(Control parent, int x, int y, int width = 100, int height = 23) where T : Control, new()
        {
            var control = new T();
            control.SetBounds(x, y, width, height);
            parent.Controls.Add(control);
            return control;
        }
    }
}

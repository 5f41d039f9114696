/*
 * A settings dialog that copies an AppSettings object into its controls, writes the edited values
 * back into Session.Cfg, and shows a preview line built from the phone format and the
 * phone-initial filter. SetCfg fills the controls and CheckData reads them back. Some change
 * handlers also write into Session.Cfg as soon as a control changes, before CheckData runs. The
 * SdhInit flag holds back preview rebuilding until Load has filled every control, and Load then
 * builds the preview once itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmNeumBihComSetting : UIEditForm
    {
        /// <summary>
        /// Both the source of the values shown and the object that edits are written into; nothing
        /// is copied.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has run SetCfg, so change events raised while the controls are
        /// being filled skip SetFilterPhoneInitial and leave Session.Cfg.FilterPhoneInitial alone.
        /// </summary>
        private bool SdhInit = false;
        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmNeumBihComSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            // The form is added to App.TranslateForms before its own first TranslateForm call sets
            // the captions.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The change is written into the session at once, on every selection change, not only
            // when CheckData runs.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmNeumBihComSetting_Load(object sender, EventArgs e)
        {
            // The order matters: fill the controls first, then raise the flag, then build the
            // preview once, because the events raised inside SetCfg were skipped.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Fills the controls from a new AppSettings. If the phone format or the checkbox value
            // changes, their handlers push that value into Session.Cfg right away, while the other
            // fields reach it only through CheckData.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first, so an empty stored password leaves the box blank instead of keeping
            // earlier text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (String.IsNullOrEmpty(cfg.Password) == false)
                Password.Text = cfg.Password.DecryptRSA(Module1.SERT("3续続", 591902238));
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            // Intervals are shown as plain integers, and CheckData reads them back through ToInt.
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();

            FilterUrls.Text = cfg.FilterUrls;

        }

        public void TranslateForm()
        {
            // Only captions are changed here; the values in the input controls stay as they are.
            var Trans = ButtonTextConfig.Current;

            Text = Trans.Options;
            
            TabOptions.Text = Trans.Options;
            TabFilters.Text = Trans.Filters;
            
            LblLogin.Text = Trans.Login;
            LblUsername.Text = Trans.Username;
            LblPassword.Text = Trans.Password;

            
            LblOptions.Text = Trans.Options;
            IsSaveOnlyHasPhone.Text = Trans.IsSaveOnlyHasPhone;
            LblInterval.Text = Trans.Interval;
            LblIntervalList.Text = Trans.GetList;
            LblIntervalNextPage.Text = Trans.NextPage;
            LblIntervalDetail.Text = Trans.GetDetail;
            LblSecond1.Text = Trans.Seconds;
            LblSecond2.Text = Trans.Seconds;
            LblSecond3.Text = Trans.Seconds;
            LblFilterUrls.Text = Trans.FilterBlockedUrls;
            
            
            BtnReset.Text = Trans.ResetDefault;

        }

        /// <summary>
        /// Strips a character from the filter input and saves the result to
        /// Session.Cfg.FilterPhoneInitial. If both the format and the input are non-empty, it takes
        /// a prefix from the format, splits the input into pieces, and gives each piece the prefix
        /// and a suffix. If writing the stripped text raises TextChanged again, the second pass
        /// finds nothing to strip.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            // Stays as the preview text when either input is empty or an exception is thrown.
            var finalFilter = Module1.SERT("", 190949932);

            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("慓", 555966836), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (String.IsNullOrEmpty(PhoneFormat.Text) == false &&
                    String.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                {
                    var prefix = StringHelper.GetBetween(PhoneFormat.Text, Module1.SERT("焷", 1962438943), Module1.SERT("㭙", 759708528));
                    if (String.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                    {
                        // StringSplitOptions.None keeps empty entries, so two separators in a row
                        // give an empty piece that still gets the prefix and suffix.
                        var list = FilterPhoneInitial.Text.Split(Module1.SERT("հ", 1600849227), StringSplitOptions.None);
                        var listFinal = new List<String>();
                        foreach (string a in list)
                            listFinal.Add(prefix + a + Module1.SERT("瑯瑯", 1271231511));
                        finalFilter = String.Join(Module1.SERT("ꗂꗎ", 377071086), listFinal);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are only logged, and the preview falls back to whatever finalFilter held
                // at that point.
                App.Debug(Module1.SERT("屗屟", 764116652) + e.Message, Module1.SERT("", 1535944038));
            }

            // Runs on every call, whether or not the try block succeeded, and appends the
            // translated PhoneInitial text.
            FilterPhoneInitialInfo.Text = finalFilter + Module1.SERT("䱒䱜", 415583356) + ButtonTextConfig.Current.PhoneInitial;
        }

        /// <summary>Shows the session's settings.</summary>
        public void Render()
        {
            SetCfg(Session.Cfg);
        }

        /// <summary>OK: every field goes back into the session's settings, the reverse of SetCfg.</summary>
        protected override bool CheckData()
        {
            // Writes into the session's own settings object in place and always returns true, so
            // no field is rejected here.
            var cfg = Session.Cfg;
            cfg.Username = Username.Text;
            // An empty box is stored as an empty string, which SetCfg then skips when decrypting.
            cfg.Password = Password.Text == "" ? "" : Password.Text.EncryptRSA(Module1.SERT("3续続", 591902238));
            cfg.PhoneFormat = PhoneFormat.Text;
            cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
            cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
            // Text that is not a number keeps the current value. For example, "abc" leaves
            // IntervalListMin unchanged. The min and max values are not compared with each other.
            cfg.IntervalListMin = ToInt(IntervalListMin, cfg.IntervalListMin);
            cfg.IntervalListMax = ToInt(IntervalListMax, cfg.IntervalListMax);
            cfg.IntervalNextPageMin = ToInt(IntervalNextPageMin, cfg.IntervalNextPageMin);
            cfg.IntervalNextPageMax = ToInt(IntervalNextPageMax, cfg.IntervalNextPageMax);
            cfg.IntervalDetailMin = ToInt(IntervalDetailMin, cfg.IntervalDetailMin);
            cfg.IntervalDetailMax = ToInt(IntervalDetailMax, cfg.IntervalDetailMax);
            cfg.FilterUrls = FilterUrls.Text;
            return true;
        }

        /// <summary>
        /// Returns the parsed text when StringHelper.IsNumber accepts it, and otherwise returns the
        /// value passed in.
        /// </summary>
        private static int ToInt(UITextBox box, int current)
        {
            return StringHelper.IsNumber(box.Text) ? Convert.ToInt32(box.Text) : current;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components, then lets the base form dispose the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

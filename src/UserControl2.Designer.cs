using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

namespace KalenderTradisional
{
    public partial class UserControl2 : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        private readonly string animals;
        private readonly string gan;
        private readonly string zhi;


        private TextBox txtLunar;
        private DateTimePicker lunarPicker;

        // Chinese Lunar Calendar
        private ChineseLunisolarCalendar lunarCalendar;
        public UserControl2()
        {
            this.InitializeComponent();

            gan = "甲乙丙丁戊己庚辛壬癸";
            zhi = "子丑寅卯辰巳午未申酉戌亥";

            // 生肖:鼠牛虎兔龙蛇马羊猴鸡狗猪
            animals = "鼠牛虎兔龙蛇马羊猴鸡狗猪";

            // 设置与文化相关的信息
            Application.CurrentCulture = CultureInfo.GetCultureInfo("zh-CN");

            // Chinese Lunar Calendar
            this.lunarCalendar = new ChineseLunisolarCalendar();

            // Lunar Date
            this.txtLunar = new TextBox();
            this.txtLunar.Dock = DockStyle.Bottom;
            this.txtLunar.ReadOnly = true;
            this.Controls.Add(this.txtLunar);

            //lunarPicker
            this.lunarPicker = new DateTimePicker();
            this.lunarPicker.Dock = DockStyle.Top;
            this.lunarPicker.ShowUpDown = true;
            this.lunarPicker.MaxDate = this.lunarCalendar.MaxSupportedDateTime;
            this.lunarPicker.MinDate = this.lunarCalendar.MinSupportedDateTime;
            this.lunarPicker.ValueChanged += new EventHandler(lunarPicker_ValueChanged);
            this.lunarPicker.Value = DateTime.Today;
            this.Controls.Add(this.lunarPicker);

            this.AutoScaleMode = AutoScaleMode.Font;
            this.Font = new Font(this.Font.Name, 24);
            this.ClientSize = new Size(500, 88);
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;

        }

        private void lunarPicker_ValueChanged(object sender, EventArgs e)
        {
            DateTime curDate = this.lunarPicker.Value;

            int curYear = this.lunarCalendar.GetYear(curDate);
            int curMonth = this.lunarCalendar.GetMonth(curDate);
            int curDay = this.lunarCalendar.GetDayOfMonth(curDate);

            // 闰几月
            int lunarLeapMonth = this.lunarCalendar.GetLeapMonth(curYear);

            if (lunarLeapMonth > 0 && curMonth >= lunarLeapMonth)
                curMonth--;

            this.txtLunar.Text = string.Format("{0}{1}{2}年 {3}月{4}日", gan[(curYear - 4) % 10], zhi[(curYear - 4) % 12], animals[(curYear - 4) % 12], curMonth, curDay);
        }
        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControl2";
            this.Size = new System.Drawing.Size(271, 274);
            this.ResumeLayout(false);

        }
        #endregion

    }
}

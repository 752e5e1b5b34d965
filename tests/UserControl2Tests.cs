/*
 * Tests UserControl2 by setting the value of its date picker and reading its text box: picked
 * dates must show the expected lunar-date text, and a date that is too early must throw.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KalenderTradisional
{
    public class UserControl2Tests
    {
        [Fact]
        public void PickedDateShowsLunarDate()
        {
            UserControl2 control = new UserControl2();
            // Single throws unless the control has exactly one direct child of each type, so
            // adding a second picker or box breaks these tests.
            DateTimePicker picker = control.Controls.OfType<DateTimePicker>().Single();
            TextBox box = control.Controls.OfType<TextBox>().Single();

            picker.Value = new DateTime(2024, 2, 10);
            Assert.Equal("甲辰龙年 1月1日", box.Text);
            // Inside the leap month of 2023 and after it
            picker.Value = new DateTime(2023, 3, 22);
            Assert.Equal("癸卯兔年 2月1日", box.Text);
            picker.Value = new DateTime(2023, 4, 20);
            Assert.Equal("癸卯兔年 3月1日", box.Text);
        }

        [Fact]
        public void DateBeforeCalendarRangeIsRefused()
        {
            DateTimePicker picker = new UserControl2().Controls.OfType<DateTimePicker>().Single();
            // The exception has to escape the Value assignment itself for the test to pass.
            Assert.Throws<ArgumentOutOfRangeException>(() => picker.Value = new DateTime(1901, 2, 18));
        }
    }
}

/*
 * Exercises the salary form's calculation, pay slip, save and tax paths with no database: an empty
 * connection string is written to the working directory and only the form's controls are used.
 * GetResult fills the salary, allowance and sex boxes and clicks getresult, and most tests build
 * on it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Telmenex;
using Xunit;

namespace Enterprise.Tests
{
    public class SalaryTests : IDisposable
    {
        readonly salary form;

        public SalaryTests()
        {
            UI.WorkIn("");
            form = new salary();
            form.Show();
        }

        public void Dispose()
        {
            UI.CloseAll();
        }

        string Box(string name)
        {
            return UI.Get<TextBox>(form, name).Text;
        }

        /// <summary>
        /// hra defaults to 2000, with da fixed at 100 and ta at 500, so a test changes only what it
        /// checks.
        /// </summary>
        void GetResult(string annual, string sex, string hra = "2000")
        {
            UI.Get<TextBox>(form, "currentsal").Text = annual;
            UI.Get<TextBox>(form, "hra").Text = hra;
            UI.Get<TextBox>(form, "da").Text = "100";
            UI.Get<TextBox>(form, "ta").Text = "500";
            UI.Get<TextBox>(form, "textBox1").Text = sex;
            UI.MouseClick(UI.Get<Panel>(form, "getresult"));
        }

        [Fact]
        public void GetResultComputesPayAndThePaySlipShowsGross()
        {
            GetResult("50000", "male");
            // 4166 is 50000 / 12 with the fraction dropped, 499.92 equals 12% of 4166, 541.58
            // equals 13% of 4166, and 6000 is 20% of the 30000 above a man's 20000 exemption.
            Assert.Equal(new[] { "4166", "499.92", "541.58", "6000", "10208" },
                new[] { Box("monthsal"), Box("pf"), Box("pfirm"), Box("tax"), Box("cost") });

            Panel slip = UI.Get<Panel>(form, "panel1");
            UI.Click(UI.Get<Panel>(form, "payslip"));
            Assert.True(slip.Visible);
            Assert.Contains(" is Rs.8666.08\n", UI.Get<RichTextBox>(form, "richTextBox1").Text);
            UI.Click(UI.Get<Panel>(form, "panel2"));
            Assert.False(slip.Visible);
        }

        [Fact]
        public void PaySlipTakesAFractionalAllowance()
        {
            GetResult("50000", "male", "2000.50");
            UI.Click(UI.Get<Panel>(form, "payslip"));
            // A house rent allowance of 2000.50 raises the slip total by exactly 0.50 over the
            // 8666.08 of the test above.
            Assert.Contains(" is Rs.8666.58\n", UI.Get<RichTextBox>(form, "richTextBox1").Text);
        }

        [Fact]
        public void GetResultWithABadFigureSaysSoAndClearsTheCost()
        {
            GetResult("50000", "male");
            UI.Get<TextBox>(form, "ta").Text = "abc";
            // A non-numeric travel allowance must bring a message and leave the cost box empty
            // rather than keep the earlier figure.
            Assert.NotNull(UI.MessageOf(() => UI.MouseClick(UI.Get<Panel>(form, "getresult"))));
            Assert.Equal("", Box("cost"));
        }

        [Fact]
        public void SaveWritesThePaySlip()
        {
            GetResult("50000", "male");
            UI.Click(UI.Get<Panel>(form, "payslip"));
            var dialog = UI.Get<SaveFileDialog>(form, "saveFileDialog1");
            string path = Path.Combine(Environment.CurrentDirectory, "slip.rtf");
            // The save dialog is modal, so the answer handler runs from the timer: once the
            // dialog's inner form is visible it types the path through the dialog's private fields
            // and presses its button, after which only the success message box remains.
            string message = UI.MessageOf(() => UI.Click(UI.Get<Panel>(form, "save")), () =>
            {
                if (UI.Get<Form>(dialog, "form").Visible)
                {
                    UI.Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                    UI.Get<Button>(dialog, "openSaveButton").PerformClick();
                }
            });
            Assert.Equal("File Write Successful", message);
            Assert.Equal(UI.Get<RichTextBox>(form, "richTextBox1").Text, File.ReadAllText(path));
        }

        [Theory]
        [InlineData("50000", "female", "4000")]
        [InlineData("50000", "Male", "6000")]
        [InlineData("20000", "MALE", "0")]
        [InlineData("20005", "male", "1")]
        public void TaxFollowsSexAndExemption(string annual, string sex, string tax)
        {
            // The expected figures follow taxing: 50000 for a woman is 20% of the 20000 above
            // 30000, so 4000; 20000 for a man is at the exemption, so 0; 20005 is 20% of 5, so 1.
            // "Male" and "MALE" expect the man's rate, so case must not matter.
            GetResult(annual, sex);
            Assert.Equal(tax, Box("tax"));
        }

        [Fact]
        public void UpdateBeforeGetResultAsksForIt()
        {
            // On a new form, update with no get result first must refuse with this message.
            Assert.Equal("First Click on get result", UI.MessageOf(() => UI.Click(UI.Get<Button>(form, "button3"))));
        }
    }
}

using System.Windows.Forms;
using Xunit;

// The forms share Mono's one Windows Forms driver, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    public class RtlDemoTests
    {
        [Fact]
        public void BothBoxesAreRightToLeftAndKeepSyriacAsEntered()
        {
            using (var form = new testrtlwithmelthokeyboard.Form1())
            {
                form.Show();
                foreach (TextBoxBase box in new TextBoxBase[] { form.TextBox1, form.RichTextBox1 })
                {
                    Assert.Equal(RightToLeft.Yes, box.RightToLeft);
                    box.Focus();
                    foreach (char letter in "ܡܠܟܐ")
                        box.SelectedText = letter.ToString();
                    Assert.Equal("ܡܠܟܐ", box.Text);
                }
            }
        }
    }
}

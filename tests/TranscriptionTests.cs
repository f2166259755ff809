/*
 * Checks the default Form1 reached through MyProject.Forms: it is created on demand, replaced
 * after disposal and accepts only null on assignment, and clicking Button1 transcribes TextBox1
 * into RichTextBox1. Each test ends by assigning null so the next test starts with a fresh form.
 */
using System;
using syriactranscription;
using syriactranscription.My;
using Xunit;

namespace tests
{
    public class TranscriptionTests
    {
        [Fact]
        public void MainsDefaultInstanceShowsTheInstructionsAndFollowsTheDefaultInstanceRules()
        {
            Form1 form = MyProject.Forms.Form1;
            Assert.Contains("Transcribe", form.Label3.Text);
            Assert.Equal("Transcribe Syriac text", form.Text);
            Assert.Same(form, MyProject.Forms.Form1);

            form.Dispose();
            Form1 afterDispose = MyProject.Forms.Form1;
            Assert.NotSame(form, afterDispose);

            // Assigning a non-null form is rejected; only null clears the default instance.
            Assert.Throws<ArgumentException>(() => MyProject.Forms.Form1 = new Form1());
            MyProject.Forms.Form1 = null;
            Assert.True(afterDispose.IsDisposed);
            Assert.NotSame(afterDispose, MyProject.Forms.Form1);
            MyProject.Forms.Form1 = null;
        }

        [Theory]
        [InlineData("ܐܒܓܕܗܘܙܚܛܝܟܠܡܢܣܥܦܨܩܪܫܬ", "’bgdhwzḥṭyklmns‘pṣqršt")]
        [InlineData("ܒ\u0730\u0731\u0733\u0734\u0736\u0737\u073A\u073B\u073D\u073E", "baaāāeeiiuu")]
        [InlineData("ܒ̱ܝܬܐ", "(b)yt’")]
        [InlineData("a ܓ, ܙ!", "a g, z!")]
        [InlineData("", "")]
        public void TranscribeWritesTheTransliterationOfTheLeftBoxIntoTheRightBox(string syriac, string latin)
        {
            Form1 form = MyProject.Forms.Form1;
            form.Show();
            form.TextBox1.Text = syriac;
            form.Button1.PerformClick();
            Assert.Equal(latin, form.RichTextBox1.Text);
            MyProject.Forms.Form1 = null;
        }
    }
}

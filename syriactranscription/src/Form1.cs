/*
 * Transliterates Syriac text typed into the left TextBox into Latin characters shown in the
 * RichTextBox on the right. Main runs the My.Forms default instance, and its constructor builds
 * the controls. Assigning Button1 during that setup goes through the property setter, which
 * subscribes Button1_Click. Each click walks the input's UTF-16 units and appends one character
 * per unit from cvt. It also wraps a letter in parentheses when the letter is followed by unit
 * 817. Nothing carries over between clicks except the text in the controls.
 */
#pragma warning disable IDE1006 // Naming Styles

namespace syriactranscription
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using syriactranscription.My;
    using System.Drawing;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using static Microsoft.VisualBasic.Conversion;
    using static Microsoft.VisualBasic.Strings;

    public class Form1 : Form
    {

        [STAThread]
        public static void Main()
        {
            // The default Form1 instance from My.Forms becomes the message-loop window, so
            // My.Forms.Form1 elsewhere refers to this same window.
            Application.Run(My.MyProject.Forms.Form1);
        }

        public Form1()
        {
            // Every control property is null until this runs. Button1 only gets its Click handler
            // when this method assigns it through the setter.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Nothing shown assigns components, so it stays null unless set elsewhere. The
            // is-object test skips the call in that case.
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private IContainer components;

        internal virtual System.Windows.Forms.RichTextBox RichTextBox1 { get; set; }
        internal virtual System.Windows.Forms.TextBox TextBox1 { get; set; }
        internal virtual System.Windows.Forms.Label Label1 { get; set; }
        internal virtual System.Windows.Forms.Label Label2 { get; set; }

        internal virtual System.Windows.Forms.Button Button1
        {
            get
            {
                return _Button1;
            }

            // Synchronized keeps unhooking the old button's Click and hooking the new one atomic
            // with respect to other setter calls.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaches the handler from the previous button so a replaced button no longer
                // triggers a transcription.
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        /// <summary>
        /// Backing field for Button1. Writing it directly bypasses the setter, so the new button
        /// would get no Click handler and the old one would keep its handler.
        /// </summary>
        private System.Windows.Forms.Button _Button1;
        internal virtual System.Windows.Forms.Label Label3 { get; set; }

        /// <summary>
        /// Layout is suspended until all six controls are added, then resumed once. Label3's text
        /// is read from the form's resource file rather than set inline.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            RichTextBox1 = new System.Windows.Forms.RichTextBox();
            TextBox1 = new System.Windows.Forms.TextBox();
            Label1 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            Button1 = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // RichTextBox1
            // 
            RichTextBox1.Font = new Font("TITUS Cyberbit Basic", 28.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            RichTextBox1.Location = new Point(464, 72);
            RichTextBox1.Name = "RichTextBox1";
            RichTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            RichTextBox1.Size = new Size(308, 428);
            RichTextBox1.TabIndex = 2;
            RichTextBox1.Text = "";
            // 
            // TextBox1
            // 
            TextBox1.Font = new Font("Serto Jerusalem", 28.2f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            TextBox1.Location = new Point(12, 72);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            TextBox1.Size = new Size(348, 428);
            TextBox1.TabIndex = 0;
            // 
            // Label1
            // 
            Label1.Location = new Point(14, 49);
            Label1.Name = "Label1";
            Label1.Size = new Size(305, 22);
            Label1.TabIndex = 2;
            Label1.Text = "Input Syriac here (Serto Jerusalem font):\r\n";
            // 
            // Label2
            // 
            Label2.Location = new Point(464, 48);
            Label2.Name = "Label2";
            Label2.Size = new Size(248, 24);
            Label2.TabIndex = 3;
            Label2.Text = "Transcribed (Titus Cyberbit Basic):";
            // 
            // Label3
            // 
            Label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Label3.Location = new Point(12, 4);
            Label3.Name = "Label3";
            Label3.Size = new Size(760, 40);
            Label3.TabIndex = 4;
            Label3.Text = resources.GetString("Label3.Text");
            // 
            // Button1
            // 
            Button1.Location = new Point(366, 72);
            Button1.Name = "Button1";
            Button1.Size = new Size(92, 31);
            Button1.TabIndex = 1;
            Button1.Text = "Transcribe";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            AutoScaleBaseSize = new Size(6, 15);
            ClientSize = new Size(784, 512);
            Controls.Add(Button1);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(TextBox1);
            Controls.Add(RichTextBox1);
            Name = "Form1";
            Text = "Transcribe Syriac text";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Rebuilds the whole output on every click. Trace for input units [1826, 1810, 817]: at
        /// i=0 the next unit is 1810, so no bracket is added and cvt gives 'n'. At i=1 the next
        /// unit is 817, so "(" is added, then 'b'. At i=2 there is no next unit to check, and cvt
        /// maps 817 to ')'. The result is "n(b)".
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            var t = "";
            var chars = TextBox1.Text.ToCharArray();
            // Walks UTF-16 code units; a character outside the BMP arrives as two surrogates and
            // passes through cvt unchanged.
            for (int i = 0; i < chars.Length; i++)
            {
                // When the next unit is 817 (U+0331, combining macron below), an opening
                // parenthesis is written before this letter; cvt then turns the mark into the
                // closing one, so both enclose the letter.
                if (i < chars.Length - 1 && chars[i + 1] == 817)
                    t += "(";
                // Each unit maps to exactly one output character, so output length equals input
                // length plus one per 817 mark. An empty input gives an empty result.
                int code = chars[i];
                // cvt takes its argument by ref, so each unit is first copied into a local int.
                // cvt only reads this value.
                t += cvt(ref code);
            }

            // Replaces any earlier transcription rather than appending to it.
            RichTextBox1.Text = t;
        }

        /// <summary>
        /// Maps one Syriac code point to its Latin transliteration character; unlisted values,
        /// including spaces and punctuation, are returned as they came.
        /// </summary>
        public char cvt(ref int code)
        {
            // The codes are decimal values, tested in order, and the first match returns. Some
            // pairs, such as 1840 and 1841, yield the same vowel letter. Results beyond ASCII are
            // produced by casting a decimal code to char.
            if (code == 1808)
            {
                return (char)8217;
            }
            else if (code == 1810)
            {
                return 'b';
            }
            else if (code == 1811)
            {
                return 'g';
            }
            else if (code == 1813)
            {
                return 'd';
            }
            else if (code == 1815)
            {
                return 'h';
            }
            else if (code == 1816)
            {
                return 'w';
            }
            else if (code == 1817)
            {
                return 'z';
            }
            else if (code == 1818)
            {
                return (char)7717;
            }
            else if (code == 1819)
            {
                return (char)7789;
            }
            else if (code == 1821)
            {
                return 'y';
            }
            else if (code == 1823)
            {
                return 'k';
            }
            else if (code == 1824)
            {
                return 'l';
            }
            else if (code == 1825)
            {
                return 'm';
            }
            else if (code == 1826)
            {
                return 'n';
            }
            else if (code == 1827)
            {
                return 's';
            }
            else if (code == 1829)
            {
                return (char)8216;
            }
            else if (code == 1830)
            {
                return 'p';
            }
            else if (code == 1832)
            {
                return (char)7779;
            }
            else if (code == 1833)
            {
                return 'q';
            }
            else if (code == 1834)
            {
                return 'r';
            }
            else if (code == 1835)
            {
                return (char)353;
            }
            else if (code == 1836)
            {
                return 't';
            }
            else if (code == 1840 || code == 1841)
            {
                return 'a';
            }
            else if (code == 1843 || code == 1844)
            {
                return 'ā';
            }
            else if (code == 1846 || code == 1847)
            {
                return 'e';
            }
            else if (code == 1850 || code == 1851)
            {
                return 'i';
            }
            else if (code == 1853 || code == 1854)
            {
                return 'u';
            }
            else if (code == 817)
            {
                // This branch supplies the closing bracket that Button1_Click opened. An 817 at
                // index 0 has no letter before it, so it yields ")" without a matching "(".
                return ')';
            }
            else
            {
                // ChrW throws for values outside -32768..65535; callers here only pass char
                // values, which are always in range.
                return Strings.ChrW(code);
            }
        }
    }
}

/*
 * Shows one window with a multiline TextBox and a RichTextBox side by side, both right-to-left in
 * the same Syriac-capable font, plus labels asking the user to type identical keys into each and
 * compare. Main runs the form, whose constructor builds every control.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace testrtlwithmelthokeyboard
{
	public class Form1 : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit dispose; a finalizer call (false) goes
			// straight to the base.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.RichTextBox _RichTextBox1;
		private System.Windows.Forms.TextBox _TextBox1;
		private System.Windows.Forms.Label _Label1;
		private System.Windows.Forms.Label _Label2;
		private System.Windows.Forms.Label _Label3;

		internal virtual System.Windows.Forms.RichTextBox RichTextBox1 {
			get {
				return _RichTextBox1;
			}
			// Synchronized on an instance setter locks this Form1 instance for each assignment.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_RichTextBox1 = value;
			}
		}
		internal virtual System.Windows.Forms.TextBox TextBox1 {
			get {
				return _TextBox1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_TextBox1 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label1 {
			get {
				return _Label1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label1 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label2 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label2 = value;
			}
			get {
				return _Label2;
			}
		}
		internal virtual System.Windows.Forms.Label Label3 {
			get {
				return _Label3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label3 = value;
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.Container components = null;

		public static void Main()
		{
			// Run blocks until this form closes, so the process ends with it.
			System.Windows.Forms.Application.Run(new Form1());
		}

		public Form1()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Layout stays suspended while every control is configured and added, then resumes without
		/// forcing an immediate pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//RichTextBox1
			this.RichTextBox1.Font = new System.Drawing.Font("Estrangelo Talada", 28.2f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RichTextBox1.Location = new System.Drawing.Point(464, 80);
			this.RichTextBox1.Name = "RichTextBox1";
			this.RichTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RichTextBox1.Size = new System.Drawing.Size(296, 328);
			this.RichTextBox1.TabIndex = 0;
			this.RichTextBox1.Text = "";
			//TextBox1
			this.TextBox1.Font = new System.Drawing.Font("Estrangelo Talada", 25.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TextBox1.Location = new System.Drawing.Point(56, 72);
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.TextBox1.Size = new System.Drawing.Size(304, 344);
			this.TextBox1.TabIndex = 1;
			this.TextBox1.Text = "";
			this.TextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//Label1
			this.Label1.Location = new System.Drawing.Point(56, 40);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(232, 24);
			this.Label1.TabIndex = 2;
			this.Label1.Text = "Textbox (works OK):";
			//Label2
			this.Label2.Location = new System.Drawing.Point(464, 48);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(248, 24);
			this.Label2.TabIndex = 3;
			this.Label2.Text = "RichTextBox (Doesn\'t do RTL properly):";
			//Label3
			this.Label3.Location = new System.Drawing.Point(200, 8);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(416, 32);
			this.Label3.TabIndex = 4;
			this.Label3.Text = "Set your keyboard to Syriac with the phonetic keyboard and click on each box, th" + "en hit keys MALKA";
			//Form1
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(784, 512);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.Label3, this.Label2, this.Label1, this.TextBox1, this.RichTextBox1});
			this.Name = "Form1";
			this.Text = "Demonstrate Right-To-left handling of Syriac";
			this.ResumeLayout(false);

		}
	}

}

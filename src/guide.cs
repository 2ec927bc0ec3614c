/*
 * Builds a fixed-size, centered help window whose one label explains entering two numbers, picking
 * an operation, and clearing everything with CE.
 */
using System.Diagnostics;

namespace Basic_Calculator
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class guide : System.Windows.Forms.Form
	{

		[DebuggerNonUserCode()]
		public guide() : base()
		{
			// This call is required by the Windows Form Designer.
			this.InitializeComponent();
		}

		internal System.Windows.Forms.Label Label1;

		//Required by the Windows Form Designer
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.Location = new System.Drawing.Point(12, 12);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(276, 66);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Type a number in the first field and another in the second field, then press Plus, Minus, Multiply or Divide. The result appears after \"=\". CE clears all fields.";
			//
			//guide
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 90);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "guide";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "How to use Basic Calculator";
			this.ResumeLayout(false);
		}
	}
}

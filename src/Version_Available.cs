/*
 * Builds a fixed-size, centered notice window whose one label tells the user a newer version
 * exists; the constructor lays it out through InitializeComponent.
 */
using System.Diagnostics;

namespace Basic_Calculator
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Version_Available : System.Windows.Forms.Form
	{

		[DebuggerNonUserCode()]
		public Version_Available() : base()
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
			this.Label1.Text = "A new version of Basic Calculator is available.";
			//
			//Version_Available
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 90);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "Version_Available";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "New Version Available";
			this.ResumeLayout(false);
		}
	}
}

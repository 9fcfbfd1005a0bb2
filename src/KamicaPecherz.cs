/*
 * Lays out a fixed-size strip with two labelled numeric boxes for two sizes in millimetres. Both
 * boxes accept decimals and start at "0".
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	public class KamicaPecherz : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// These boxes are public so that a data module can read DoubleValue and write Text
		/// directly.
		/// </summary>
		public Lormebex.Common.NumericTextBox WielkoscX;
		public Lormebex.Common.NumericTextBox WielkoscY;
		private System.ComponentModel.Container components = null;

		public KamicaPecherz()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only when disposing is true, not on the finalizer
			// path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()		{
			this.label4 = new System.Windows.Forms.Label();
			this.WielkoscX = new Lormebex.Common.NumericTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.WielkoscY = new Lormebex.Common.NumericTextBox();
			this.SuspendLayout();
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Location = new System.Drawing.Point(104, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 19);
			this.label4.TabIndex = 2;
			this.label4.Text = "mm    X ";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.WielkoscX.AllowFloat = true;
			this.WielkoscX.BackColor = System.Drawing.SystemColors.Window;
			this.WielkoscX.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WielkoscX.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WielkoscX.Location = new System.Drawing.Point(56, 0);
			this.WielkoscX.MaxLength = 20;
			this.WielkoscX.Name = "WielkoscX";
			this.WielkoscX.Size = new System.Drawing.Size(40, 20);
			this.WielkoscX.TabIndex = 1;
			this.WielkoscX.Text = "0";
			this.WielkoscX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(0, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 19);
			this.label1.TabIndex = 0;
			this.label1.Text = "Wielkość";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Location = new System.Drawing.Point(200, 5);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 19);
			this.label2.TabIndex = 4;
			this.label2.Text = "mm";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.WielkoscY.AllowFloat = true;
			this.WielkoscY.BackColor = System.Drawing.SystemColors.Window;
			this.WielkoscY.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WielkoscY.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WielkoscY.Location = new System.Drawing.Point(152, 0);
			this.WielkoscY.MaxLength = 20;
			this.WielkoscY.Name = "WielkoscY";
			this.WielkoscY.Size = new System.Drawing.Size(40, 20);
			this.WielkoscY.TabIndex = 3;
			this.WielkoscY.Text = "0";
			this.WielkoscY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WielkoscY);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WielkoscX);
			this.Name = "KamicaPecherz";
			this.Size = new System.Drawing.Size(244, 27);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

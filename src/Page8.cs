/*
 * Shows one Nerka editor inside a bold, captioned group box at the top left of a control sized 648
 * by 750, three pixels taller than the group. The constructor builds this layout, and Dispose
 * frees the components container, when present, before base cleanup.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The left kidney.
	/// </summary>
	public class Page8 : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox NerkaLewaGroup;
		public Nerka NerkaLewa;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		public Page8()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are freed only on an explicit Dispose call, not during
			// finalization.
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
		private void InitializeComponent()
		{
            this.NerkaLewaGroup = new System.Windows.Forms.GroupBox();
            this.NerkaLewa = new Lormebex.JamaBrzuszna.Nerka();
            this.NerkaLewaGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // NerkaLewaGroup
            // 
            this.NerkaLewaGroup.Controls.Add(this.NerkaLewa);
            this.NerkaLewaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NerkaLewaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NerkaLewaGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.NerkaLewaGroup.Location = new System.Drawing.Point(0, 0);
            this.NerkaLewaGroup.Name = "NerkaLewaGroup";
            this.NerkaLewaGroup.Size = new System.Drawing.Size(648, 747);
            this.NerkaLewaGroup.TabIndex = 1;
            this.NerkaLewaGroup.TabStop = false;
            this.NerkaLewaGroup.Text = "Nerka lewa";
            // 
            // NerkaLewa
            // 
            this.NerkaLewa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NerkaLewa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NerkaLewa.Location = new System.Drawing.Point(8, 16);
            this.NerkaLewa.Name = "NerkaLewa";
            this.NerkaLewa.Size = new System.Drawing.Size(632, 725);
            this.NerkaLewa.TabIndex = 0;
            // 
            // Page8
            // 
            this.Controls.Add(this.NerkaLewaGroup);
            this.Name = "Page8";
            this.Size = new System.Drawing.Size(648, 750);
            this.NerkaLewaGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}

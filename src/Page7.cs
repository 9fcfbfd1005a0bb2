/*
 * Shows one Nerka editor inside a bold, captioned group box that fills the 648 by 747 control. The
 * constructor builds this layout through InitializeComponent, and Dispose frees the components
 * container, when one exists, before the base class cleans up.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// The right kidney.
	/// </summary>
	public class Page7 : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox NerkaPrawaGroup;
		/// <summary>
		/// Public so the page's owner can reach the embedded editor directly.
		/// </summary>
		public Nerka NerkaPrawa;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		public Page7()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
            this.NerkaPrawaGroup = new System.Windows.Forms.GroupBox();
            this.NerkaPrawa = new Lormebex.JamaBrzuszna.Nerka();
            this.NerkaPrawaGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // NerkaPrawaGroup
            // 
            this.NerkaPrawaGroup.Controls.Add(this.NerkaPrawa);
            this.NerkaPrawaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NerkaPrawaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NerkaPrawaGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.NerkaPrawaGroup.Location = new System.Drawing.Point(0, 0);
            this.NerkaPrawaGroup.Name = "NerkaPrawaGroup";
            this.NerkaPrawaGroup.Size = new System.Drawing.Size(648, 747);
            this.NerkaPrawaGroup.TabIndex = 0;
            this.NerkaPrawaGroup.TabStop = false;
            this.NerkaPrawaGroup.Text = "Nerka prawa";
            // 
            // NerkaPrawa
            // 
            this.NerkaPrawa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.NerkaPrawa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NerkaPrawa.Location = new System.Drawing.Point(8, 16);
            this.NerkaPrawa.Name = "NerkaPrawa";
            this.NerkaPrawa.Size = new System.Drawing.Size(632, 725);
            this.NerkaPrawa.TabIndex = 0;
            // 
            // Page7
            // 
            this.Controls.Add(this.NerkaPrawaGroup);
            this.Name = "Page7";
            this.Size = new System.Drawing.Size(648, 747);
            this.NerkaPrawaGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}

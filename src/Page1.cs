/*
 * Adds a group of ten module checkboxes to the shared base page. Any checkbox toggle raises
 * ModulyChanged, and when the page loads every enabled checkbox is checked.
 */
namespace Lormebex.JamaBrzuszna
{
    public class Page1 : Lormebex.Common.Page1
    {
        public System.Windows.Forms.CheckBox Watroba;
        public System.Windows.Forms.CheckBox Pecherzyk;
        public System.Windows.Forms.CheckBox Trzustka;
        public System.Windows.Forms.CheckBox Sledziona;
        public System.Windows.Forms.CheckBox Przestrzen;
        public System.Windows.Forms.CheckBox Nadnercza;
        public System.Windows.Forms.CheckBox Gruczol;
        public System.Windows.Forms.CheckBox Macica;
        public System.Windows.Forms.GroupBox ModulyGroup;
        public System.Windows.Forms.CheckBox Pecherz;
        public System.Windows.Forms.CheckBox Nerki;
        /// <summary>
        /// Raised with no arguments, so subscribers must read the checkbox fields themselves to
        /// learn which modules are selected.
        /// </summary>
        public event ModulyChanged ModulyChanged;

        private void InitializeComponent()
        {
            ModulyGroup = new System.Windows.Forms.GroupBox();
            Macica = new System.Windows.Forms.CheckBox();
            Gruczol = new System.Windows.Forms.CheckBox();
            Pecherz = new System.Windows.Forms.CheckBox();
            Nadnercza = new System.Windows.Forms.CheckBox();
            Nerki = new System.Windows.Forms.CheckBox();
            Przestrzen = new System.Windows.Forms.CheckBox();
            Sledziona = new System.Windows.Forms.CheckBox();
            Trzustka = new System.Windows.Forms.CheckBox();
            Pecherzyk = new System.Windows.Forms.CheckBox();
            Watroba = new System.Windows.Forms.CheckBox();
            OpisGroup.SuspendLayout();
            AparatGroup.SuspendLayout();
            ModulyGroup.SuspendLayout();
            base.SuspendLayout();
            // 
            // ModulyGroup
            // 
            ModulyGroup.Controls.Add(Macica);
            ModulyGroup.Controls.Add(Gruczol);
            ModulyGroup.Controls.Add(Pecherz);
            ModulyGroup.Controls.Add(Nadnercza);
            ModulyGroup.Controls.Add(Nerki);
            ModulyGroup.Controls.Add(Przestrzen);
            ModulyGroup.Controls.Add(Sledziona);
            ModulyGroup.Controls.Add(Trzustka);
            ModulyGroup.Controls.Add(Pecherzyk);
            ModulyGroup.Controls.Add(Watroba);
            ModulyGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            ModulyGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            ModulyGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            ModulyGroup.Location = new System.Drawing.Point(176, 384);
            ModulyGroup.Name = "ModulyGroup";
            ModulyGroup.Size = new System.Drawing.Size(352, 152);
            ModulyGroup.TabIndex = 3;
            ModulyGroup.TabStop = false;
            ModulyGroup.Text = "Moduły";
            // 
            // Macica
            // 
            Macica.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Macica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Macica.ForeColor = System.Drawing.SystemColors.ControlText;
            Macica.Location = new System.Drawing.Point(168, 116);
            Macica.Name = "Macica";
            Macica.Size = new System.Drawing.Size(176, 24);
            Macica.TabIndex = 8;
            Macica.Text = "Opis macicy, jajniki";
            Macica.CheckedChanged += new System.EventHandler(moduleChanged);
            // 
            // Gruczol
            // 
            Gruczol.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Gruczol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Gruczol.ForeColor = System.Drawing.SystemColors.ControlText;
            Gruczol.Location = new System.Drawing.Point(168, 91);
            Gruczol.Name = "Gruczol";
            Gruczol.Size = new System.Drawing.Size(176, 24);
            Gruczol.TabIndex = 7;
            Gruczol.Text = "Grzuczoł krokowy";
            Gruczol.CheckedChanged += new System.EventHandler(moduleChanged);
            // 
            // Pecherz
            // 
            Pecherz.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Pecherz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Pecherz.ForeColor = System.Drawing.SystemColors.ControlText;
            Pecherz.Location = new System.Drawing.Point(168, 66);
            Pecherz.Name = "Pecherz";
            Pecherz.Size = new System.Drawing.Size(176, 24);
            Pecherz.TabIndex = 6;
            Pecherz.Text = "Pęcherz moczowy";
            Pecherz.CheckedChanged += new System.EventHandler(moduleChanged);
            // 
            // Nadnercza
            // 
            Nadnercza.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Nadnercza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Nadnercza.ForeColor = System.Drawing.SystemColors.ControlText;
            Nadnercza.Location = new System.Drawing.Point(168, 41);
            Nadnercza.Name = "Nadnercza";
            Nadnercza.Size = new System.Drawing.Size(176, 24);
            Nadnercza.TabIndex = 6;
            Nadnercza.Text = "Nadnercza";
            Nadnercza.CheckedChanged += new System.EventHandler(moduleChanged);
            // 
            // Nerki
            // 
            Nerki.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Nerki.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Nerki.ForeColor = System.Drawing.SystemColors.ControlText;
            Nerki.Location = new System.Drawing.Point(168, 16);
            Nerki.Name = "Nerki";
            Nerki.Size = new System.Drawing.Size(176, 24);
            Nerki.TabIndex = 5;
            Nerki.Text = "Nerki";
            Nerki.CheckedChanged += new System.EventHandler(moduleChanged);
            // 
            // Przestrzen
            // 
            Przestrzen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Przestrzen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Przestrzen.ForeColor = System.Drawing.SystemColors.ControlText;
            Przestrzen.Location = new System.Drawing.Point(16, 120);
            Przestrzen.Name = "Przestrzen";
            Przestrzen.Size = new System.Drawing.Size(152, 24);
            Przestrzen.TabIndex = 4;
            Przestrzen.Text = "Przestrzeń zaotrzewnowa";
            Przestrzen.CheckedChanged += new System.EventHandler(moduleChanged);
            // 
            // Sledziona
            // 
            Sledziona.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Sledziona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Sledziona.ForeColor = System.Drawing.SystemColors.ControlText;
            Sledziona.Location = new System.Drawing.Point(16, 96);
            Sledziona.Name = "Sledziona";
            Sledziona.Size = new System.Drawing.Size(152, 24);
            Sledziona.TabIndex = 3;
            Sledziona.Text = "Śledziona";
            Sledziona.CheckedChanged += new System.EventHandler(moduleChanged);
            // 
            // Trzustka
            // 
            Trzustka.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Trzustka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Trzustka.ForeColor = System.Drawing.SystemColors.ControlText;
            Trzustka.Location = new System.Drawing.Point(16, 72);
            Trzustka.Name = "Trzustka";
            Trzustka.Size = new System.Drawing.Size(152, 24);
            Trzustka.TabIndex = 2;
            Trzustka.Text = "Trzustka";
            Trzustka.CheckedChanged += new System.EventHandler(moduleChanged);
            // 
            // Pecherzyk
            // 
            Pecherzyk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Pecherzyk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Pecherzyk.ForeColor = System.Drawing.SystemColors.ControlText;
            Pecherzyk.Location = new System.Drawing.Point(16, 48);
            Pecherzyk.Name = "Pecherzyk";
            Pecherzyk.Size = new System.Drawing.Size(152, 24);
            Pecherzyk.TabIndex = 1;
            Pecherzyk.Text = "Pęcherzyk żółciowy";
            Pecherzyk.CheckedChanged += new System.EventHandler(moduleChanged);
            // 
            // Watroba
            // 
            Watroba.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Watroba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Watroba.ForeColor = System.Drawing.SystemColors.ControlText;
            Watroba.Location = new System.Drawing.Point(16, 24);
            Watroba.Name = "Watroba";
            Watroba.Size = new System.Drawing.Size(152, 24);
            Watroba.TabIndex = 0;
            Watroba.Text = "Wątroba";
            Watroba.CheckedChanged += new System.EventHandler(moduleChanged);
            // 
            // Page1
            // 
            base.Controls.Add(ModulyGroup);
            base.Name = "Page1";
            base.Size = new System.Drawing.Size(648, 536);
            this.Load += new System.EventHandler(Page1_Load);
            base.Controls.SetChildIndex(ModulyGroup, 0);
            base.Controls.SetChildIndex(DaneFirmy, 0);
            base.Controls.SetChildIndex(AparatGroup, 0);
            base.Controls.SetChildIndex(OpisGroup, 0);
            OpisGroup.ResumeLayout(false);
            AparatGroup.ResumeLayout(false);
            ModulyGroup.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public Page1()
        {
            InitializeComponent();
        }

        private void moduleChanged(object sender, System.EventArgs e)
        {
            if (this.ModulyChanged != null)
            {
                // Checking boxes in Page1_Load raises this once for each box whose state actually
                // changes.
                this.ModulyChanged();
            }
        }

        private void Page1_Load(object sender, System.EventArgs e)
        {
            foreach (System.Windows.Forms.Control control in ModulyGroup.Controls)
            {
                // Disabled boxes keep their current state. The cast holds because ModulyGroup
                // contains only the checkboxes added in InitializeComponent.
                if (control.Enabled)
                {
                    ((System.Windows.Forms.CheckBox)control).Checked = true;
                }
            }
        }
    }
}

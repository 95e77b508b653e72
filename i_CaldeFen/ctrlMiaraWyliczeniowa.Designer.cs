namespace i_CaldeFen
{
    partial class ctrlMiaraWyliczeniowa
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radTBWyrazenie = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radDDLKolumny = new Telerik.WinControls.UI.RadDropDownList();
            this.radBtnWstaw = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTBWyrazenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLKolumny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnWstaw)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(10, 8);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(60, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Wyrażenie:";
            // 
            // radTBWyrazenie
            // 
            this.radTBWyrazenie.Location = new System.Drawing.Point(10, 28);
            this.radTBWyrazenie.Multiline = true;
            this.radTBWyrazenie.Name = "radTBWyrazenie";
            this.radTBWyrazenie.Size = new System.Drawing.Size(450, 110);
            this.radTBWyrazenie.TabIndex = 1;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(10, 150);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(53, 18);
            this.radLabel2.TabIndex = 2;
            this.radLabel2.Text = "Kolumna:";
            // 
            // radDDLKolumny
            // 
            this.radDDLKolumny.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDDLKolumny.Location = new System.Drawing.Point(75, 148);
            this.radDDLKolumny.Name = "radDDLKolumny";
            this.radDDLKolumny.Size = new System.Drawing.Size(290, 20);
            this.radDDLKolumny.TabIndex = 3;
            // 
            // radBtnWstaw
            // 
            this.radBtnWstaw.Location = new System.Drawing.Point(375, 146);
            this.radBtnWstaw.Name = "radBtnWstaw";
            this.radBtnWstaw.Size = new System.Drawing.Size(85, 24);
            this.radBtnWstaw.TabIndex = 4;
            this.radBtnWstaw.Text = "Wstaw";
            this.radBtnWstaw.Click += new System.EventHandler(this.radBtnWstaw_Click);
            // 
            // ctrlMiaraWyliczeniowa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radBtnWstaw);
            this.Controls.Add(this.radDDLKolumny);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radTBWyrazenie);
            this.Controls.Add(this.radLabel1);
            this.Name = "ctrlMiaraWyliczeniowa";
            this.Size = new System.Drawing.Size(470, 190);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTBWyrazenie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLKolumny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radBtnWstaw)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox radTBWyrazenie;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDropDownList radDDLKolumny;
        private Telerik.WinControls.UI.RadButton radBtnWstaw;
    }
}

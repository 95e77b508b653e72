namespace i_CaldeFen
{
    partial class ctrlMiaraMagazyn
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
            this.radDDLWartosc = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radCDDLMagazyny = new Telerik.WinControls.UI.RadCheckedDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLWartosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLMagazyny)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(10, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(49, 18);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Wartość:";
            // 
            // radDDLWartosc
            // 
            this.radDDLWartosc.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDDLWartosc.Location = new System.Drawing.Point(90, 10);
            this.radDDLWartosc.Name = "radDDLWartosc";
            this.radDDLWartosc.Size = new System.Drawing.Size(200, 20);
            this.radDDLWartosc.TabIndex = 1;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(10, 42);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(60, 18);
            this.radLabel2.TabIndex = 2;
            this.radLabel2.Text = "Magazyny:";
            // 
            // radCDDLMagazyny
            // 
            this.radCDDLMagazyny.Location = new System.Drawing.Point(90, 40);
            this.radCDDLMagazyny.Name = "radCDDLMagazyny";
            this.radCDDLMagazyny.Size = new System.Drawing.Size(370, 20);
            this.radCDDLMagazyny.TabIndex = 3;
            // 
            // ctrlMiaraMagazyn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radCDDLMagazyny);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radDDLWartosc);
            this.Controls.Add(this.radLabel1);
            this.Name = "ctrlMiaraMagazyn";
            this.Size = new System.Drawing.Size(470, 190);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDDLWartosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCDDLMagazyny)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList radDDLWartosc;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadCheckedDropDownList radCDDLMagazyny;
    }
}

namespace Dravidor.Otomasyon.Otomasyon
{
    partial class FrmYeniFirmaVeritabanı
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYeniFirmaVeritabanı));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkBoxOtom = new System.Windows.Forms.CheckBox();
            this.KaydetButton = new System.Windows.Forms.Button();
            this.txtBoxDB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errorDB = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorDB)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chkBoxOtom);
            this.groupBox1.Controls.Add(this.KaydetButton);
            this.groupBox1.Controls.Add(this.txtBoxDB);
            this.groupBox1.Controls.Add(this.label1);
            this.errorDB.SetError(this.groupBox1, resources.GetString("groupBox1.Error"));
            this.errorDB.SetIconAlignment(this.groupBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox1.IconAlignment"))));
            this.errorDB.SetIconPadding(this.groupBox1, ((int)(resources.GetObject("groupBox1.IconPadding"))));
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // chkBoxOtom
            // 
            resources.ApplyResources(this.chkBoxOtom, "chkBoxOtom");
            this.errorDB.SetError(this.chkBoxOtom, resources.GetString("chkBoxOtom.Error"));
            this.errorDB.SetIconAlignment(this.chkBoxOtom, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("chkBoxOtom.IconAlignment"))));
            this.errorDB.SetIconPadding(this.chkBoxOtom, ((int)(resources.GetObject("chkBoxOtom.IconPadding"))));
            this.chkBoxOtom.Name = "chkBoxOtom";
            this.chkBoxOtom.UseVisualStyleBackColor = true;
            // 
            // KaydetButton
            // 
            resources.ApplyResources(this.KaydetButton, "KaydetButton");
            this.errorDB.SetError(this.KaydetButton, resources.GetString("KaydetButton.Error"));
            this.errorDB.SetIconAlignment(this.KaydetButton, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("KaydetButton.IconAlignment"))));
            this.errorDB.SetIconPadding(this.KaydetButton, ((int)(resources.GetObject("KaydetButton.IconPadding"))));
            this.KaydetButton.Name = "KaydetButton";
            this.KaydetButton.UseVisualStyleBackColor = true;
            this.KaydetButton.Click += new System.EventHandler(this.KaydetButton_Click);
            // 
            // txtBoxDB
            // 
            resources.ApplyResources(this.txtBoxDB, "txtBoxDB");
            this.errorDB.SetError(this.txtBoxDB, resources.GetString("txtBoxDB.Error"));
            this.errorDB.SetIconAlignment(this.txtBoxDB, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("txtBoxDB.IconAlignment"))));
            this.errorDB.SetIconPadding(this.txtBoxDB, ((int)(resources.GetObject("txtBoxDB.IconPadding"))));
            this.txtBoxDB.Name = "txtBoxDB";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.errorDB.SetError(this.label1, resources.GetString("label1.Error"));
            this.errorDB.SetIconAlignment(this.label1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
            this.errorDB.SetIconPadding(this.label1, ((int)(resources.GetObject("label1.IconPadding"))));
            this.label1.Name = "label1";
            // 
            // errorDB
            // 
            this.errorDB.ContainerControl = this;
            resources.ApplyResources(this.errorDB, "errorDB");
            // 
            // FrmYeniFirmaVeritabanı
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.errorDB.SetError(this, resources.GetString("$this.Error"));
            this.errorDB.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.errorDB.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "FrmYeniFirmaVeritabanı";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorDB)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button KaydetButton;
        private System.Windows.Forms.TextBox txtBoxDB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorDB;
        public System.Windows.Forms.CheckBox chkBoxOtom;
    }
}

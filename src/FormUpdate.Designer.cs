namespace WeldeZa.Win
{
    partial class FormUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpdate));
            this.linkLabelOpenApp = new System.Windows.Forms.LinkLabel();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelMessageProgress = new System.Windows.Forms.Label();
            this.labelBigMessage = new System.Windows.Forms.Label();
            this.progressBarLoading = new System.Windows.Forms.ProgressBar();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelMenuAdministrador = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonAdminAccess = new System.Windows.Forms.Button();
            this.textBoxPswdAdminAccess = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControlRegister = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textPathScript = new System.Windows.Forms.TextBox();
            this.buttonPathScript = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonRunScript = new System.Windows.Forms.Button();
            this.textPathConfig = new System.Windows.Forms.TextBox();
            this.buttonPathConfig = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox64x = new System.Windows.Forms.CheckBox();
            this.comboBoxFrmwkPath = new System.Windows.Forms.ComboBox();
            this.buttonRegisterDll = new System.Windows.Forms.Button();
            this.buttonUnregisterDll = new System.Windows.Forms.Button();
            this.chkCodeBase = new System.Windows.Forms.CheckBox();
            this.txtPathCodeBase = new System.Windows.Forms.TextBox();
            this.buttonPathCodeBase = new System.Windows.Forms.Button();
            this.buttonVerifyDll = new System.Windows.Forms.Button();
            this.txtPathDll = new System.Windows.Forms.TextBox();
            this.buttonPathDll = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControlMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelMenuAdministrador.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControlRegister.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkLabelOpenApp
            // 
            this.linkLabelOpenApp.AutoSize = true;
            this.linkLabelOpenApp.Location = new System.Drawing.Point(171, 238);
            this.linkLabelOpenApp.Name = "linkLabelOpenApp";
            this.linkLabelOpenApp.Size = new System.Drawing.Size(85, 13);
            this.linkLabelOpenApp.TabIndex = 0;
            this.linkLabelOpenApp.TabStop = true;
            this.linkLabelOpenApp.Text = "Abrir ECB-CONT";
            this.linkLabelOpenApp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelOpenApp_LinkClicked);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPage1);
            this.tabControlMain.Controls.Add(this.tabPage2);
            this.tabControlMain.Location = new System.Drawing.Point(12, 6);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(400, 227);
            this.tabControlMain.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage1.Controls.Add(this.labelMessageProgress);
            this.tabPage1.Controls.Add(this.labelBigMessage);
            this.tabPage1.Controls.Add(this.progressBarLoading);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(392, 201);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Actualización";
            // 
            // labelMessageProgress
            // 
            this.labelMessageProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessageProgress.Location = new System.Drawing.Point(40, 122);
            this.labelMessageProgress.Name = "labelMessageProgress";
            this.labelMessageProgress.Size = new System.Drawing.Size(314, 15);
            this.labelMessageProgress.TabIndex = 3;
            this.labelMessageProgress.Text = "...";
            this.labelMessageProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBigMessage
            // 
            this.labelBigMessage.Font = new System.Drawing.Font("Microsoft YaHei UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBigMessage.Location = new System.Drawing.Point(35, 42);
            this.labelBigMessage.Name = "labelBigMessage";
            this.labelBigMessage.Size = new System.Drawing.Size(319, 25);
            this.labelBigMessage.TabIndex = 2;
            this.labelBigMessage.Text = "Cargando...";
            this.labelBigMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBarLoading
            // 
            this.progressBarLoading.Location = new System.Drawing.Point(15, 146);
            this.progressBarLoading.MarqueeAnimationSpeed = 50;
            this.progressBarLoading.Maximum = 180;
            this.progressBarLoading.Name = "progressBarLoading";
            this.progressBarLoading.Size = new System.Drawing.Size(361, 18);
            this.progressBarLoading.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarLoading.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panelMenuAdministrador);
            this.tabPage2.Controls.Add(this.tabControlRegister);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(392, 201);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Soporte";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panelMenuAdministrador
            // 
            this.panelMenuAdministrador.BackColor = System.Drawing.SystemColors.Control;
            this.panelMenuAdministrador.Controls.Add(this.panel3);
            this.panelMenuAdministrador.Controls.Add(this.label4);
            this.panelMenuAdministrador.Location = new System.Drawing.Point(0, 0);
            this.panelMenuAdministrador.Name = "panelMenuAdministrador";
            this.panelMenuAdministrador.Size = new System.Drawing.Size(392, 195);
            this.panelMenuAdministrador.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.buttonAdminAccess);
            this.panel3.Controls.Add(this.textBoxPswdAdminAccess);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(34, 73);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(314, 74);
            this.panel3.TabIndex = 1;
            // 
            // buttonAdminAccess
            // 
            this.buttonAdminAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAdminAccess.Location = new System.Drawing.Point(238, 21);
            this.buttonAdminAccess.Name = "buttonAdminAccess";
            this.buttonAdminAccess.Size = new System.Drawing.Size(61, 23);
            this.buttonAdminAccess.TabIndex = 2;
            this.buttonAdminAccess.Text = "Acceder";
            this.buttonAdminAccess.UseVisualStyleBackColor = true;
            this.buttonAdminAccess.Click += new System.EventHandler(this.buttonAdminAccess_Click);
            // 
            // textBoxPswdAdminAccess
            // 
            this.textBoxPswdAdminAccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPswdAdminAccess.Location = new System.Drawing.Point(91, 21);
            this.textBoxPswdAdminAccess.Name = "textBoxPswdAdminAccess";
            this.textBoxPswdAdminAccess.PasswordChar = '*';
            this.textBoxPswdAdminAccess.Size = new System.Drawing.Size(131, 21);
            this.textBoxPswdAdminAccess.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Contraseña";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(29, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 19);
            this.label4.TabIndex = 0;
            this.label4.Text = "Acceso Modulo Soporte";
            // 
            // tabControlRegister
            // 
            this.tabControlRegister.Controls.Add(this.tabPage3);
            this.tabControlRegister.Controls.Add(this.tabPage4);
            this.tabControlRegister.Location = new System.Drawing.Point(6, 6);
            this.tabControlRegister.Name = "tabControlRegister";
            this.tabControlRegister.SelectedIndex = 0;
            this.tabControlRegister.Size = new System.Drawing.Size(380, 192);
            this.tabControlRegister.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(372, 166);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Registrar Script Sql";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.textPathScript);
            this.panel1.Controls.Add(this.buttonPathScript);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.buttonRunScript);
            this.panel1.Controls.Add(this.textPathConfig);
            this.panel1.Controls.Add(this.buttonPathConfig);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(6, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 115);
            this.panel1.TabIndex = 0;
            // 
            // textPathScript
            // 
            this.textPathScript.Location = new System.Drawing.Point(154, 45);
            this.textPathScript.Name = "textPathScript";
            this.textPathScript.ReadOnly = true;
            this.textPathScript.Size = new System.Drawing.Size(187, 20);
            this.textPathScript.TabIndex = 6;
            // 
            // buttonPathScript
            // 
            this.buttonPathScript.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPathScript.Location = new System.Drawing.Point(97, 45);
            this.buttonPathScript.Name = "buttonPathScript";
            this.buttonPathScript.Size = new System.Drawing.Size(51, 23);
            this.buttonPathScript.TabIndex = 5;
            this.buttonPathScript.Text = "Buscar";
            this.buttonPathScript.UseVisualStyleBackColor = true;
            this.buttonPathScript.Click += new System.EventHandler(this.buttonPathScript_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Archivo Sql";
            // 
            // buttonRunScript
            // 
            this.buttonRunScript.Location = new System.Drawing.Point(266, 78);
            this.buttonRunScript.Name = "buttonRunScript";
            this.buttonRunScript.Size = new System.Drawing.Size(75, 23);
            this.buttonRunScript.TabIndex = 3;
            this.buttonRunScript.Text = "Ejecutar";
            this.buttonRunScript.UseVisualStyleBackColor = true;
            this.buttonRunScript.Click += new System.EventHandler(this.buttonRunScript_Click);
            // 
            // textPathConfig
            // 
            this.textPathConfig.Location = new System.Drawing.Point(154, 11);
            this.textPathConfig.Name = "textPathConfig";
            this.textPathConfig.ReadOnly = true;
            this.textPathConfig.Size = new System.Drawing.Size(187, 20);
            this.textPathConfig.TabIndex = 2;
            // 
            // buttonPathConfig
            // 
            this.buttonPathConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPathConfig.Location = new System.Drawing.Point(97, 11);
            this.buttonPathConfig.Name = "buttonPathConfig";
            this.buttonPathConfig.Size = new System.Drawing.Size(51, 23);
            this.buttonPathConfig.TabIndex = 1;
            this.buttonPathConfig.Text = "Buscar";
            this.buttonPathConfig.UseVisualStyleBackColor = true;
            this.buttonPathConfig.Click += new System.EventHandler(this.buttonPathConfig_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Archivo Config";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel2);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(372, 166);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Registrar DLL";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.checkBox64x);
            this.panel2.Controls.Add(this.comboBoxFrmwkPath);
            this.panel2.Controls.Add(this.buttonRegisterDll);
            this.panel2.Controls.Add(this.buttonUnregisterDll);
            this.panel2.Controls.Add(this.chkCodeBase);
            this.panel2.Controls.Add(this.txtPathCodeBase);
            this.panel2.Controls.Add(this.buttonPathCodeBase);
            this.panel2.Controls.Add(this.buttonVerifyDll);
            this.panel2.Controls.Add(this.txtPathDll);
            this.panel2.Controls.Add(this.buttonPathDll);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(6, 18);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(360, 134);
            this.panel2.TabIndex = 1;
            // 
            // checkBox64x
            // 
            this.checkBox64x.AutoSize = true;
            this.checkBox64x.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox64x.Location = new System.Drawing.Point(17, 106);
            this.checkBox64x.Name = "checkBox64x";
            this.checkBox64x.Size = new System.Drawing.Size(81, 17);
            this.checkBox64x.TabIndex = 12;
            this.checkBox64x.Text = "Versión 64x";
            this.checkBox64x.UseVisualStyleBackColor = true;
            // 
            // comboBoxFrmwkPath
            // 
            this.comboBoxFrmwkPath.FormattingEnabled = true;
            this.comboBoxFrmwkPath.Location = new System.Drawing.Point(14, 78);
            this.comboBoxFrmwkPath.Name = "comboBoxFrmwkPath";
            this.comboBoxFrmwkPath.Size = new System.Drawing.Size(121, 21);
            this.comboBoxFrmwkPath.TabIndex = 11;
            // 
            // buttonRegisterDll
            // 
            this.buttonRegisterDll.BackColor = System.Drawing.Color.YellowGreen;
            this.buttonRegisterDll.Location = new System.Drawing.Point(269, 76);
            this.buttonRegisterDll.Name = "buttonRegisterDll";
            this.buttonRegisterDll.Size = new System.Drawing.Size(75, 23);
            this.buttonRegisterDll.TabIndex = 9;
            this.buttonRegisterDll.Text = "Registrar";
            this.buttonRegisterDll.UseVisualStyleBackColor = false;
            this.buttonRegisterDll.Click += new System.EventHandler(this.buttonRegisterDll_Click);
            // 
            // buttonUnregisterDll
            // 
            this.buttonUnregisterDll.BackColor = System.Drawing.Color.IndianRed;
            this.buttonUnregisterDll.Location = new System.Drawing.Point(182, 76);
            this.buttonUnregisterDll.Name = "buttonUnregisterDll";
            this.buttonUnregisterDll.Size = new System.Drawing.Size(75, 23);
            this.buttonUnregisterDll.TabIndex = 8;
            this.buttonUnregisterDll.Text = "Desregistrar";
            this.buttonUnregisterDll.UseVisualStyleBackColor = false;
            this.buttonUnregisterDll.Click += new System.EventHandler(this.buttonUnregisterDll_Click);
            // 
            // chkCodeBase
            // 
            this.chkCodeBase.AutoSize = true;
            this.chkCodeBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCodeBase.Location = new System.Drawing.Point(17, 42);
            this.chkCodeBase.Name = "chkCodeBase";
            this.chkCodeBase.Size = new System.Drawing.Size(74, 17);
            this.chkCodeBase.TabIndex = 7;
            this.chkCodeBase.Text = "Codebase";
            this.chkCodeBase.UseVisualStyleBackColor = true;
            // 
            // txtPathCodeBase
            // 
            this.txtPathCodeBase.Location = new System.Drawing.Point(154, 40);
            this.txtPathCodeBase.Name = "txtPathCodeBase";
            this.txtPathCodeBase.ReadOnly = true;
            this.txtPathCodeBase.Size = new System.Drawing.Size(190, 20);
            this.txtPathCodeBase.TabIndex = 6;
            // 
            // buttonPathCodeBase
            // 
            this.buttonPathCodeBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPathCodeBase.Location = new System.Drawing.Point(97, 40);
            this.buttonPathCodeBase.Name = "buttonPathCodeBase";
            this.buttonPathCodeBase.Size = new System.Drawing.Size(51, 23);
            this.buttonPathCodeBase.TabIndex = 5;
            this.buttonPathCodeBase.Text = "Buscar";
            this.buttonPathCodeBase.UseVisualStyleBackColor = true;
            this.buttonPathCodeBase.Click += new System.EventHandler(this.buttonPathCodeBase_Click);
            // 
            // buttonVerifyDll
            // 
            this.buttonVerifyDll.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonVerifyDll.Location = new System.Drawing.Point(182, 105);
            this.buttonVerifyDll.Name = "buttonVerifyDll";
            this.buttonVerifyDll.Size = new System.Drawing.Size(162, 23);
            this.buttonVerifyDll.TabIndex = 3;
            this.buttonVerifyDll.Text = "Ver info. de registro";
            this.buttonVerifyDll.UseVisualStyleBackColor = true;
            this.buttonVerifyDll.Click += new System.EventHandler(this.buttonVerifyDll_Click);
            // 
            // txtPathDll
            // 
            this.txtPathDll.Location = new System.Drawing.Point(154, 11);
            this.txtPathDll.Name = "txtPathDll";
            this.txtPathDll.ReadOnly = true;
            this.txtPathDll.Size = new System.Drawing.Size(190, 20);
            this.txtPathDll.TabIndex = 2;
            // 
            // buttonPathDll
            // 
            this.buttonPathDll.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPathDll.Location = new System.Drawing.Point(97, 11);
            this.buttonPathDll.Name = "buttonPathDll";
            this.buttonPathDll.Size = new System.Drawing.Size(51, 23);
            this.buttonPathDll.TabIndex = 1;
            this.buttonPathDll.Text = "Buscar";
            this.buttonPathDll.UseVisualStyleBackColor = true;
            this.buttonPathDll.Click += new System.EventHandler(this.buttonPathDll_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Ruta DLL/Binario";
            // 
            // FormUpdate
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 259);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.linkLabelOpenApp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ECB-CONT Updates";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUpdate_FormClosing);
            this.Shown += new System.EventHandler(this.FormUpdate_Shown);
            this.tabControlMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panelMenuAdministrador.ResumeLayout(false);
            this.panelMenuAdministrador.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControlRegister.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.LinkLabel linkLabelOpenApp;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tabControlRegister;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button buttonRunScript;
        private System.Windows.Forms.TextBox textPathConfig;
        private System.Windows.Forms.Button buttonPathConfig;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textPathScript;
        private System.Windows.Forms.Button buttonPathScript;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtPathCodeBase;
        private System.Windows.Forms.Button buttonPathCodeBase;
        private System.Windows.Forms.Button buttonVerifyDll;
        private System.Windows.Forms.TextBox txtPathDll;
        private System.Windows.Forms.Button buttonPathDll;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonRegisterDll;
        private System.Windows.Forms.Button buttonUnregisterDll;
        private System.Windows.Forms.CheckBox chkCodeBase;
        private System.Windows.Forms.ComboBox comboBoxFrmwkPath;
        private System.Windows.Forms.CheckBox checkBox64x;
        private System.Windows.Forms.Panel panelMenuAdministrador;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonAdminAccess;
        private System.Windows.Forms.TextBox textBoxPswdAdminAccess;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ProgressBar progressBarLoading;
        private System.Windows.Forms.Label labelBigMessage;
        private System.Windows.Forms.Label labelMessageProgress;
    }
}

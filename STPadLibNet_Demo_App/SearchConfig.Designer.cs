namespace STPadLibNet_Demo_App {
    partial class SearchConfig {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchConfig));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rowTwoEnable = new System.Windows.Forms.CheckBox();
            this.rowThreeEnable = new System.Windows.Forms.CheckBox();
            this.rowFourEnable = new System.Windows.Forms.CheckBox();
            this.cbFirmwareVerSel = new System.Windows.Forms.CheckedListBox();
            this.allItemsCheck = new System.Windows.Forms.CheckBox();
            this.customFilterCheck = new System.Windows.Forms.CheckBox();
            this.rbStringCompare = new System.Windows.Forms.RadioButton();
            this.rbFirmwareVer = new System.Windows.Forms.RadioButton();
            this.rowOneEnable = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(138, 106);
            this.textBox1.Name = App.ResourceLoader.mb(13264);
            this.textBox1.Size = new System.Drawing.Size(97, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Text = App.ResourceLoader.mb(13285);
            this.btnOk.Location = new System.Drawing.Point(246, 210);
            this.btnOk.Name = App.ResourceLoader.mb(13316);
            this.btnOk.Size = new System.Drawing.Size(67, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = App.ResourceLoader.mb(13333);
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(241, 109);
            this.label1.Name = App.ResourceLoader.mb(13338);
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = App.ResourceLoader.mb(13359);
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(273, 106);
            this.textBox2.Name = App.ResourceLoader.mb(13370);
            this.textBox2.Size = new System.Drawing.Size(40, 20);
            this.textBox2.TabIndex = 5;
            this.textBox2.Text = App.ResourceLoader.mb(13395);
            this.textBox3.Enabled = false;
            this.textBox3.Location = new System.Drawing.Point(138, 132);
            this.textBox3.Name = App.ResourceLoader.mb(13404);
            this.textBox3.Size = new System.Drawing.Size(97, 20);
            this.textBox3.TabIndex = 3;
            this.textBox3.Text = App.ResourceLoader.mb(13425);
            this.textBox4.Enabled = false;
            this.textBox4.Location = new System.Drawing.Point(273, 132);
            this.textBox4.Name = App.ResourceLoader.mb(13456);
            this.textBox4.Size = new System.Drawing.Size(40, 20);
            this.textBox4.TabIndex = 5;
            this.textBox4.Text = App.ResourceLoader.mb(13395);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(241, 135);
            this.label2.Name = App.ResourceLoader.mb(13481);
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = App.ResourceLoader.mb(13359);
            this.textBox5.Enabled = false;
            this.textBox5.Location = new System.Drawing.Point(138, 158);
            this.textBox5.Name = App.ResourceLoader.mb(13502);
            this.textBox5.Size = new System.Drawing.Size(97, 20);
            this.textBox5.TabIndex = 3;
            this.textBox5.Text = App.ResourceLoader.mb(13523);
            this.textBox6.Enabled = false;
            this.textBox6.Location = new System.Drawing.Point(273, 158);
            this.textBox6.Name = App.ResourceLoader.mb(13554);
            this.textBox6.Size = new System.Drawing.Size(40, 20);
            this.textBox6.TabIndex = 5;
            this.textBox6.Text = App.ResourceLoader.mb(13395);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(241, 161);
            this.label3.Name = App.ResourceLoader.mb(13579);
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = App.ResourceLoader.mb(13359);
            this.textBox7.Enabled = false;
            this.textBox7.Location = new System.Drawing.Point(138, 184);
            this.textBox7.Name = App.ResourceLoader.mb(13600);
            this.textBox7.Size = new System.Drawing.Size(97, 20);
            this.textBox7.TabIndex = 3;
            this.textBox7.Text = App.ResourceLoader.mb(13621);
            this.textBox8.Enabled = false;
            this.textBox8.Location = new System.Drawing.Point(273, 184);
            this.textBox8.Name = App.ResourceLoader.mb(13652);
            this.textBox8.Size = new System.Drawing.Size(40, 20);
            this.textBox8.TabIndex = 5;
            this.textBox8.Text = App.ResourceLoader.mb(13395);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(241, 187);
            this.label4.Name = App.ResourceLoader.mb(13677);
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = App.ResourceLoader.mb(13359);
            this.rowTwoEnable.AutoSize = true;
            this.rowTwoEnable.Location = new System.Drawing.Point(12, 134);
            this.rowTwoEnable.Name = App.ResourceLoader.mb(13698);
            this.rowTwoEnable.Size = new System.Drawing.Size(129, 17);
            this.rowTwoEnable.TabIndex = 8;
            this.rowTwoEnable.Text = App.ResourceLoader.mb(13721);
            this.rowTwoEnable.UseVisualStyleBackColor = true;
            this.rowTwoEnable.CheckedChanged += new System.EventHandler(this.cbTouchStatus_CheckedChanged);
            this.rowThreeEnable.AutoSize = true;
            this.rowThreeEnable.Location = new System.Drawing.Point(12, 160);
            this.rowThreeEnable.Name = App.ResourceLoader.mb(13764);
            this.rowThreeEnable.Size = new System.Drawing.Size(129, 17);
            this.rowThreeEnable.TabIndex = 8;
            this.rowThreeEnable.Text = App.ResourceLoader.mb(13721);
            this.rowThreeEnable.UseVisualStyleBackColor = true;
            this.rowThreeEnable.CheckedChanged += new System.EventHandler(this.cbGenAttempts_CheckedChanged);
            this.rowFourEnable.AutoSize = true;
            this.rowFourEnable.Location = new System.Drawing.Point(12, 186);
            this.rowFourEnable.Name = App.ResourceLoader.mb(13787);
            this.rowFourEnable.Size = new System.Drawing.Size(129, 17);
            this.rowFourEnable.TabIndex = 8;
            this.rowFourEnable.Text = App.ResourceLoader.mb(13721);
            this.rowFourEnable.UseVisualStyleBackColor = true;
            this.rowFourEnable.CheckedChanged += new System.EventHandler(this.cbGenSuccess_CheckedChanged);
            this.cbFirmwareVerSel.CheckOnClick = true;
            this.cbFirmwareVerSel.Enabled = false;
            this.cbFirmwareVerSel.FormattingEnabled = true;
            this.cbFirmwareVerSel.Items.AddRange(new object[] {
                App.ResourceLoader.mb(13810),
                App.ResourceLoader.mb(13819),
                App.ResourceLoader.mb(13828),
                App.ResourceLoader.mb(13837),
                App.ResourceLoader.mb(13846),
                App.ResourceLoader.mb(13855),
                App.ResourceLoader.mb(13864),
                App.ResourceLoader.mb(13873),
                App.ResourceLoader.mb(13882),
                App.ResourceLoader.mb(13891),
                App.ResourceLoader.mb(13900),
                App.ResourceLoader.mb(13911),
                App.ResourceLoader.mb(13922),
                App.ResourceLoader.mb(13933),
                App.ResourceLoader.mb(13944),
                App.ResourceLoader.mb(13955),
                App.ResourceLoader.mb(13966),
                App.ResourceLoader.mb(13977),
                App.ResourceLoader.mb(13988),
                App.ResourceLoader.mb(13999),
                App.ResourceLoader.mb(14010),
                App.ResourceLoader.mb(14021),
                App.ResourceLoader.mb(14032),
                App.ResourceLoader.mb(14043),
                App.ResourceLoader.mb(14054),
                App.ResourceLoader.mb(14065),
                App.ResourceLoader.mb(14076),
                App.ResourceLoader.mb(14087),
                App.ResourceLoader.mb(14098),
                App.ResourceLoader.mb(14109),
                App.ResourceLoader.mb(14120),
                App.ResourceLoader.mb(14131),
                App.ResourceLoader.mb(14142),
                App.ResourceLoader.mb(14153),
                App.ResourceLoader.mb(14164),
                App.ResourceLoader.mb(14175),
                App.ResourceLoader.mb(14186),
                App.ResourceLoader.mb(14197),
                App.ResourceLoader.mb(14208),
                App.ResourceLoader.mb(14219),
                App.ResourceLoader.mb(14230),
                App.ResourceLoader.mb(14241),
                App.ResourceLoader.mb(14252),
                App.ResourceLoader.mb(14263),
                App.ResourceLoader.mb(14274),
                App.ResourceLoader.mb(14285),
                App.ResourceLoader.mb(14296),
                App.ResourceLoader.mb(14307),
                App.ResourceLoader.mb(14318),
                App.ResourceLoader.mb(14329),
                App.ResourceLoader.mb(14340),
                App.ResourceLoader.mb(14351),
                App.ResourceLoader.mb(14362),
                App.ResourceLoader.mb(14373),
                App.ResourceLoader.mb(14384),
                App.ResourceLoader.mb(14395),
                App.ResourceLoader.mb(14406),
                App.ResourceLoader.mb(14417),
                App.ResourceLoader.mb(14428),
                App.ResourceLoader.mb(14439),
                App.ResourceLoader.mb(14450),
                App.ResourceLoader.mb(14461),
                App.ResourceLoader.mb(14472),
                App.ResourceLoader.mb(14483),
                App.ResourceLoader.mb(14494),
                App.ResourceLoader.mb(14505),
                App.ResourceLoader.mb(14516),
                App.ResourceLoader.mb(14527),
                App.ResourceLoader.mb(14538),
                App.ResourceLoader.mb(14549),
                App.ResourceLoader.mb(14560),
                App.ResourceLoader.mb(14571),
                App.ResourceLoader.mb(14582),
                App.ResourceLoader.mb(14593),
                App.ResourceLoader.mb(14604),
                App.ResourceLoader.mb(14615),
                App.ResourceLoader.mb(14626),
                App.ResourceLoader.mb(14637),
                App.ResourceLoader.mb(14648),
                App.ResourceLoader.mb(14659),
                App.ResourceLoader.mb(14670),
                App.ResourceLoader.mb(14681),
                App.ResourceLoader.mb(14692),
                App.ResourceLoader.mb(14703),
                App.ResourceLoader.mb(14714),
                App.ResourceLoader.mb(14725),
                App.ResourceLoader.mb(14736),
                App.ResourceLoader.mb(14747),
                App.ResourceLoader.mb(14758),
                App.ResourceLoader.mb(14769),
                App.ResourceLoader.mb(14780),
                App.ResourceLoader.mb(14791),
                App.ResourceLoader.mb(14802),
                App.ResourceLoader.mb(14813),
                App.ResourceLoader.mb(14824),
                App.ResourceLoader.mb(14835),
                App.ResourceLoader.mb(14846),
                App.ResourceLoader.mb(14857),
                App.ResourceLoader.mb(14868),
                App.ResourceLoader.mb(14879),
                App.ResourceLoader.mb(14890),
                App.ResourceLoader.mb(14903),
                App.ResourceLoader.mb(14916),
                App.ResourceLoader.mb(14929),
                App.ResourceLoader.mb(14942),
                App.ResourceLoader.mb(14955),
                App.ResourceLoader.mb(14968),
                App.ResourceLoader.mb(14981),
                App.ResourceLoader.mb(14994),
                App.ResourceLoader.mb(15007),
                App.ResourceLoader.mb(15020),
                App.ResourceLoader.mb(15033),
                App.ResourceLoader.mb(15046),
                App.ResourceLoader.mb(15059),
                App.ResourceLoader.mb(15072),
                App.ResourceLoader.mb(15085),
                App.ResourceLoader.mb(15098),
                App.ResourceLoader.mb(15111),
                App.ResourceLoader.mb(15124),
                App.ResourceLoader.mb(15137),
                App.ResourceLoader.mb(15150),
                App.ResourceLoader.mb(15163),
                App.ResourceLoader.mb(15176),
                App.ResourceLoader.mb(15189),
                App.ResourceLoader.mb(15202),
                App.ResourceLoader.mb(15215),
                App.ResourceLoader.mb(15228),
                App.ResourceLoader.mb(15241),
                App.ResourceLoader.mb(15254),
                App.ResourceLoader.mb(15267),
                App.ResourceLoader.mb(15280),
                App.ResourceLoader.mb(15293),
                App.ResourceLoader.mb(15306),
                App.ResourceLoader.mb(15319),
                App.ResourceLoader.mb(15332),
                App.ResourceLoader.mb(15345),
                App.ResourceLoader.mb(15358),
                App.ResourceLoader.mb(15371),
                App.ResourceLoader.mb(15384),
                App.ResourceLoader.mb(15397),
                App.ResourceLoader.mb(15410),
                App.ResourceLoader.mb(15423),
                App.ResourceLoader.mb(15436),
                App.ResourceLoader.mb(15449),
                App.ResourceLoader.mb(15462),
                App.ResourceLoader.mb(15475),
                App.ResourceLoader.mb(15488),
                App.ResourceLoader.mb(15501),
                App.ResourceLoader.mb(15514),
                App.ResourceLoader.mb(15527),
                App.ResourceLoader.mb(15540),
                App.ResourceLoader.mb(15553),
                App.ResourceLoader.mb(15566),
                App.ResourceLoader.mb(15579),
                App.ResourceLoader.mb(15592),
                App.ResourceLoader.mb(15605),
                App.ResourceLoader.mb(15618),
                App.ResourceLoader.mb(15631),
                App.ResourceLoader.mb(15644),
                App.ResourceLoader.mb(15657),
                App.ResourceLoader.mb(15670),
                App.ResourceLoader.mb(15683),
                App.ResourceLoader.mb(15696),
                App.ResourceLoader.mb(15709),
                App.ResourceLoader.mb(15722),
                App.ResourceLoader.mb(15735),
                App.ResourceLoader.mb(15748),
                App.ResourceLoader.mb(15761),
                App.ResourceLoader.mb(15774),
                App.ResourceLoader.mb(15787),
                App.ResourceLoader.mb(15800),
                App.ResourceLoader.mb(15813),
                App.ResourceLoader.mb(15826),
                App.ResourceLoader.mb(15839),
                App.ResourceLoader.mb(15852),
                App.ResourceLoader.mb(15865),
                App.ResourceLoader.mb(15878),
                App.ResourceLoader.mb(15891),
                App.ResourceLoader.mb(15904),
                App.ResourceLoader.mb(15917),
                App.ResourceLoader.mb(15930),
                App.ResourceLoader.mb(15943),
                App.ResourceLoader.mb(15956),
                App.ResourceLoader.mb(15969),
                App.ResourceLoader.mb(15982),
                App.ResourceLoader.mb(15995),
                App.ResourceLoader.mb(16008),
                App.ResourceLoader.mb(16021),
                App.ResourceLoader.mb(16034),
                App.ResourceLoader.mb(16047),
                App.ResourceLoader.mb(16060),
                App.ResourceLoader.mb(16073),
                App.ResourceLoader.mb(16086),
                App.ResourceLoader.mb(16099),
                App.ResourceLoader.mb(16112),
                App.ResourceLoader.mb(16125),
                App.ResourceLoader.mb(16138),
                App.ResourceLoader.mb(16151),
                App.ResourceLoader.mb(16164),
                App.ResourceLoader.mb(16177),
                App.ResourceLoader.mb(16190),
                App.ResourceLoader.mb(16203),
                App.ResourceLoader.mb(16216),
                App.ResourceLoader.mb(16229),
                App.ResourceLoader.mb(16242),
                App.ResourceLoader.mb(16255),
                App.ResourceLoader.mb(16268),
                App.ResourceLoader.mb(16281),
                App.ResourceLoader.mb(16294),
                App.ResourceLoader.mb(16307),
                App.ResourceLoader.mb(16320),
                App.ResourceLoader.mb(16333),
                App.ResourceLoader.mb(16346),
                App.ResourceLoader.mb(16359),
                App.ResourceLoader.mb(16372),
                App.ResourceLoader.mb(16385),
                App.ResourceLoader.mb(16398),
                App.ResourceLoader.mb(16411),
                App.ResourceLoader.mb(16424),
                App.ResourceLoader.mb(16437),
                App.ResourceLoader.mb(16450),
                App.ResourceLoader.mb(16463),
                App.ResourceLoader.mb(16476),
                App.ResourceLoader.mb(16489),
                App.ResourceLoader.mb(16502),
                App.ResourceLoader.mb(16515),
                App.ResourceLoader.mb(16528),
                App.ResourceLoader.mb(16541),
                App.ResourceLoader.mb(16554),
                App.ResourceLoader.mb(16567),
                App.ResourceLoader.mb(16580),
                App.ResourceLoader.mb(16593),
                App.ResourceLoader.mb(16606),
                App.ResourceLoader.mb(16619),
                App.ResourceLoader.mb(16632),
                App.ResourceLoader.mb(16645),
                App.ResourceLoader.mb(16658),
                App.ResourceLoader.mb(16671),
                App.ResourceLoader.mb(16684),
                App.ResourceLoader.mb(16697),
                App.ResourceLoader.mb(16710),
                App.ResourceLoader.mb(16723),
                App.ResourceLoader.mb(16736),
                App.ResourceLoader.mb(16749),
                App.ResourceLoader.mb(16762),
                App.ResourceLoader.mb(16775),
                App.ResourceLoader.mb(16788),
                App.ResourceLoader.mb(16801),
                App.ResourceLoader.mb(16814),
                App.ResourceLoader.mb(16827),
                App.ResourceLoader.mb(16840),
                App.ResourceLoader.mb(16853),
                App.ResourceLoader.mb(16866),
                App.ResourceLoader.mb(16879),
                App.ResourceLoader.mb(16892),
                App.ResourceLoader.mb(16905),
                App.ResourceLoader.mb(16918)});
            this.cbFirmwareVerSel.Location = new System.Drawing.Point(195, 36);
            this.cbFirmwareVerSel.Name = App.ResourceLoader.mb(16931);
            this.cbFirmwareVerSel.Size = new System.Drawing.Size(115, 64);
            this.cbFirmwareVerSel.TabIndex = 10;
            this.allItemsCheck.AutoSize = true;
            this.allItemsCheck.Checked = true;
            this.allItemsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allItemsCheck.Location = new System.Drawing.Point(12, 13);
            this.allItemsCheck.Name = App.ResourceLoader.mb(16960);
            this.allItemsCheck.Size = new System.Drawing.Size(139, 17);
            this.allItemsCheck.TabIndex = 11;
            this.allItemsCheck.Text = App.ResourceLoader.mb(16983);
            this.allItemsCheck.UseVisualStyleBackColor = true;
            this.customFilterCheck.AutoSize = true;
            this.customFilterCheck.Location = new System.Drawing.Point(12, 36);
            this.customFilterCheck.Name = App.ResourceLoader.mb(17028);
            this.customFilterCheck.Size = new System.Drawing.Size(144, 17);
            this.customFilterCheck.TabIndex = 11;
            this.customFilterCheck.Text = App.ResourceLoader.mb(17057);
            this.customFilterCheck.UseVisualStyleBackColor = true;
            this.customFilterCheck.CheckedChanged += new System.EventHandler(this.cbFirmware_CheckedChanged);
            this.rbStringCompare.AutoSize = true;
            this.rbStringCompare.Checked = true;
            this.rbStringCompare.Enabled = false;
            this.rbStringCompare.Location = new System.Drawing.Point(31, 60);
            this.rbStringCompare.Name = App.ResourceLoader.mb(17108);
            this.rbStringCompare.Size = new System.Drawing.Size(135, 17);
            this.rbStringCompare.TabIndex = 12;
            this.rbStringCompare.TabStop = true;
            this.rbStringCompare.Text = App.ResourceLoader.mb(17143);
            this.rbStringCompare.UseVisualStyleBackColor = true;
            this.rbFirmwareVer.AutoSize = true;
            this.rbFirmwareVer.Enabled = false;
            this.rbFirmwareVer.Location = new System.Drawing.Point(31, 83);
            this.rbFirmwareVer.Name = App.ResourceLoader.mb(17190);
            this.rbFirmwareVer.Size = new System.Drawing.Size(121, 17);
            this.rbFirmwareVer.TabIndex = 12;
            this.rbFirmwareVer.Text = App.ResourceLoader.mb(17225);
            this.rbFirmwareVer.UseVisualStyleBackColor = true;
            this.rbFirmwareVer.CheckedChanged += new System.EventHandler(this.rbStringCompare_CheckedChanged);
            this.rowOneEnable.AutoSize = true;
            this.rowOneEnable.Location = new System.Drawing.Point(12, 108);
            this.rowOneEnable.Name = App.ResourceLoader.mb(17262);
            this.rowOneEnable.Size = new System.Drawing.Size(129, 17);
            this.rowOneEnable.TabIndex = 8;
            this.rowOneEnable.Text = App.ResourceLoader.mb(13721);
            this.rowOneEnable.UseVisualStyleBackColor = true;
            this.rowOneEnable.CheckedChanged += new System.EventHandler(this.cbAdvanced_CheckedChanged);
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(322, 243);
            this.Controls.Add(this.rbFirmwareVer);
            this.Controls.Add(this.rbStringCompare);
            this.Controls.Add(this.customFilterCheck);
            this.Controls.Add(this.allItemsCheck);
            this.Controls.Add(this.cbFirmwareVerSel);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.rowFourEnable);
            this.Controls.Add(this.rowThreeEnable);
            this.Controls.Add(this.rowOneEnable);
            this.Controls.Add(this.rowTwoEnable);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(App.ResourceLoader.mb(9020))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = App.ResourceLoader.mb(17285);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = App.ResourceLoader.mb(6044);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.CheckBox rowTwoEnable;
        internal System.Windows.Forms.CheckBox rowThreeEnable;
        internal System.Windows.Forms.CheckBox rowFourEnable;
        private System.Windows.Forms.CheckedListBox cbFirmwareVerSel;
        internal System.Windows.Forms.CheckBox allItemsCheck;
        internal System.Windows.Forms.CheckBox customFilterCheck;
        private System.Windows.Forms.RadioButton rbStringCompare;
        private System.Windows.Forms.RadioButton rbFirmwareVer;
        internal System.Windows.Forms.CheckBox rowOneEnable;
    }
}

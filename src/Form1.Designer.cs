namespace WS10MS01A
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.devNam1 = new System.Windows.Forms.TextBox();
            this.buttLnk1 = new System.Windows.Forms.Button();
            this.devAdr1 = new System.Windows.Forms.TextBox();
            this.buttUnl1 = new System.Windows.Forms.Button();
            this.devPwm1 = new System.Windows.Forms.TextBox();
            this.devRpm1 = new System.Windows.Forms.TextBox();
            this.devPam1 = new System.Windows.Forms.TextBox();
            this.buttSet1 = new System.Windows.Forms.Button();
            this.numPwm1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numInc1 = new System.Windows.Forms.NumericUpDown();
            this.buttInc1 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.numDec1 = new System.Windows.Forms.NumericUpDown();
            this.buttDec1 = new System.Windows.Forms.Button();
            this.buttRev1 = new System.Windows.Forms.Button();
            this.buttStp1 = new System.Windows.Forms.Button();
            this.buttStp0 = new System.Windows.Forms.Button();
            this.buttRev0 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.numDec0 = new System.Windows.Forms.NumericUpDown();
            this.buttDec0 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.numInc0 = new System.Windows.Forms.NumericUpDown();
            this.buttInc0 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.numPwm0 = new System.Windows.Forms.NumericUpDown();
            this.buttSet0 = new System.Windows.Forms.Button();
            this.devPam0 = new System.Windows.Forms.TextBox();
            this.devRpm0 = new System.Windows.Forms.TextBox();
            this.devPwm0 = new System.Windows.Forms.TextBox();
            this.buttUnl0 = new System.Windows.Forms.Button();
            this.devAdr0 = new System.Windows.Forms.TextBox();
            this.buttLnk0 = new System.Windows.Forms.Button();
            this.devNam0 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.buttStp2 = new System.Windows.Forms.Button();
            this.buttRev2 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.numDec2 = new System.Windows.Forms.NumericUpDown();
            this.buttDec2 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.numInc2 = new System.Windows.Forms.NumericUpDown();
            this.buttInc2 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.numPwm2 = new System.Windows.Forms.NumericUpDown();
            this.buttSet2 = new System.Windows.Forms.Button();
            this.devPam2 = new System.Windows.Forms.TextBox();
            this.devRpm2 = new System.Windows.Forms.TextBox();
            this.devPwm2 = new System.Windows.Forms.TextBox();
            this.buttUnl2 = new System.Windows.Forms.Button();
            this.devAdr2 = new System.Windows.Forms.TextBox();
            this.buttLnk2 = new System.Windows.Forms.Button();
            this.devNam2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.buttStp3 = new System.Windows.Forms.Button();
            this.buttRev3 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.numDec3 = new System.Windows.Forms.NumericUpDown();
            this.buttDec3 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.numInc3 = new System.Windows.Forms.NumericUpDown();
            this.buttInc3 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.numPwm3 = new System.Windows.Forms.NumericUpDown();
            this.buttSet3 = new System.Windows.Forms.Button();
            this.devPam3 = new System.Windows.Forms.TextBox();
            this.devRpm3 = new System.Windows.Forms.TextBox();
            this.devPwm3 = new System.Windows.Forms.TextBox();
            this.buttUnl3 = new System.Windows.Forms.Button();
            this.devAdr3 = new System.Windows.Forms.TextBox();
            this.buttLnk3 = new System.Windows.Forms.Button();
            this.devNam3 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.buttStp4 = new System.Windows.Forms.Button();
            this.buttRev4 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.numDec4 = new System.Windows.Forms.NumericUpDown();
            this.buttDec4 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.numInc4 = new System.Windows.Forms.NumericUpDown();
            this.buttInc4 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.numPwm4 = new System.Windows.Forms.NumericUpDown();
            this.buttSet4 = new System.Windows.Forms.Button();
            this.devPam4 = new System.Windows.Forms.TextBox();
            this.devRpm4 = new System.Windows.Forms.TextBox();
            this.devPwm4 = new System.Windows.Forms.TextBox();
            this.buttUnl4 = new System.Windows.Forms.Button();
            this.devAdr4 = new System.Windows.Forms.TextBox();
            this.buttLnk4 = new System.Windows.Forms.Button();
            this.devNam4 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.buttStp5 = new System.Windows.Forms.Button();
            this.buttRev5 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.numDec5 = new System.Windows.Forms.NumericUpDown();
            this.buttDec5 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.numInc5 = new System.Windows.Forms.NumericUpDown();
            this.buttInc5 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.numPwm5 = new System.Windows.Forms.NumericUpDown();
            this.buttSet5 = new System.Windows.Forms.Button();
            this.devPam5 = new System.Windows.Forms.TextBox();
            this.devRpm5 = new System.Windows.Forms.TextBox();
            this.devPwm5 = new System.Windows.Forms.TextBox();
            this.buttUnl5 = new System.Windows.Forms.Button();
            this.devAdr5 = new System.Windows.Forms.TextBox();
            this.buttLnk5 = new System.Windows.Forms.Button();
            this.devNam5 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.buttStp6 = new System.Windows.Forms.Button();
            this.buttRev6 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.numDec6 = new System.Windows.Forms.NumericUpDown();
            this.buttDec6 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.numInc6 = new System.Windows.Forms.NumericUpDown();
            this.buttInc6 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.numPwm6 = new System.Windows.Forms.NumericUpDown();
            this.buttSet6 = new System.Windows.Forms.Button();
            this.devPam6 = new System.Windows.Forms.TextBox();
            this.devRpm6 = new System.Windows.Forms.TextBox();
            this.devPwm6 = new System.Windows.Forms.TextBox();
            this.buttUnl6 = new System.Windows.Forms.Button();
            this.devAdr6 = new System.Windows.Forms.TextBox();
            this.buttLnk6 = new System.Windows.Forms.Button();
            this.devNam6 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.buttStp7 = new System.Windows.Forms.Button();
            this.buttRev7 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.numDec7 = new System.Windows.Forms.NumericUpDown();
            this.buttDec7 = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.numInc7 = new System.Windows.Forms.NumericUpDown();
            this.buttInc7 = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.numPwm7 = new System.Windows.Forms.NumericUpDown();
            this.buttSet7 = new System.Windows.Forms.Button();
            this.devPam7 = new System.Windows.Forms.TextBox();
            this.devRpm7 = new System.Windows.Forms.TextBox();
            this.devPwm7 = new System.Windows.Forms.TextBox();
            this.buttUnl7 = new System.Windows.Forms.Button();
            this.devAdr7 = new System.Windows.Forms.TextBox();
            this.buttLnk7 = new System.Windows.Forms.Button();
            this.devNam7 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.buttStp8 = new System.Windows.Forms.Button();
            this.buttRev8 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.numDec8 = new System.Windows.Forms.NumericUpDown();
            this.buttDec8 = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.numInc8 = new System.Windows.Forms.NumericUpDown();
            this.buttInc8 = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.numPwm8 = new System.Windows.Forms.NumericUpDown();
            this.buttSet8 = new System.Windows.Forms.Button();
            this.devPam8 = new System.Windows.Forms.TextBox();
            this.devRpm8 = new System.Windows.Forms.TextBox();
            this.devPwm8 = new System.Windows.Forms.TextBox();
            this.buttUnl8 = new System.Windows.Forms.Button();
            this.devAdr8 = new System.Windows.Forms.TextBox();
            this.buttLnk8 = new System.Windows.Forms.Button();
            this.devNam8 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.buttStp9 = new System.Windows.Forms.Button();
            this.buttRev9 = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.numDec9 = new System.Windows.Forms.NumericUpDown();
            this.buttDec9 = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.numInc9 = new System.Windows.Forms.NumericUpDown();
            this.buttInc9 = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.numPwm9 = new System.Windows.Forms.NumericUpDown();
            this.buttSet9 = new System.Windows.Forms.Button();
            this.devPam9 = new System.Windows.Forms.TextBox();
            this.devRpm9 = new System.Windows.Forms.TextBox();
            this.devPwm9 = new System.Windows.Forms.TextBox();
            this.buttUnl9 = new System.Windows.Forms.Button();
            this.devAdr9 = new System.Windows.Forms.TextBox();
            this.buttLnk9 = new System.Windows.Forms.Button();
            this.devNam9 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tmWatch0 = new System.Windows.Forms.Timer(this.components);
            this.tmWatch1 = new System.Windows.Forms.Timer(this.components);
            this.tmWatch2 = new System.Windows.Forms.Timer(this.components);
            this.tmWatch3 = new System.Windows.Forms.Timer(this.components);
            this.tmWatch4 = new System.Windows.Forms.Timer(this.components);
            this.tmWatch5 = new System.Windows.Forms.Timer(this.components);
            this.tmWatch6 = new System.Windows.Forms.Timer(this.components);
            this.tmWatch7 = new System.Windows.Forms.Timer(this.components);
            this.tmWatch8 = new System.Windows.Forms.Timer(this.components);
            this.tmWatch9 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numPwm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 15);
            this.label1.Text = "Device 1";
            // 
            // devNam1
            // 
            this.devNam1.Location = new System.Drawing.Point(72, 44);
            this.devNam1.Name = "devNam1";
            this.devNam1.Size = new System.Drawing.Size(80, 19);
            // 
            // buttLnk1
            // 
            this.buttLnk1.Location = new System.Drawing.Point(260, 42);
            this.buttLnk1.Name = "buttLnk1";
            this.buttLnk1.Size = new System.Drawing.Size(55, 23);
            this.buttLnk1.Text = "Link";
            this.buttLnk1.Click += new System.EventHandler(this.buttLnk1_Click);
            // 
            // devAdr1
            // 
            this.devAdr1.Location = new System.Drawing.Point(156, 44);
            this.devAdr1.Name = "devAdr1";
            this.devAdr1.Size = new System.Drawing.Size(100, 19);
            // 
            // buttUnl1
            // 
            this.buttUnl1.Enabled = false;
            this.buttUnl1.Location = new System.Drawing.Point(319, 42);
            this.buttUnl1.Name = "buttUnl1";
            this.buttUnl1.Size = new System.Drawing.Size(60, 23);
            this.buttUnl1.Text = "Unlink";
            this.buttUnl1.Click += new System.EventHandler(this.buttUnl1_Click);
            // 
            // devPwm1
            // 
            this.devPwm1.Location = new System.Drawing.Point(383, 44);
            this.devPwm1.Name = "devPwm1";
            this.devPwm1.Size = new System.Drawing.Size(60, 19);
            // 
            // devRpm1
            // 
            this.devRpm1.Location = new System.Drawing.Point(447, 44);
            this.devRpm1.Name = "devRpm1";
            this.devRpm1.Size = new System.Drawing.Size(70, 19);
            // 
            // devPam1
            // 
            this.devPam1.Location = new System.Drawing.Point(521, 44);
            this.devPam1.Name = "devPam1";
            this.devPam1.Size = new System.Drawing.Size(60, 19);
            // 
            // buttSet1
            // 
            this.buttSet1.Enabled = false;
            this.buttSet1.Location = new System.Drawing.Point(585, 42);
            this.buttSet1.Name = "buttSet1";
            this.buttSet1.Size = new System.Drawing.Size(90, 23);
            this.buttSet1.Text = "Set PWM to";
            this.buttSet1.Click += new System.EventHandler(this.buttSet1_Click);
            // 
            // numPwm1
            // 
            this.numPwm1.Location = new System.Drawing.Point(679, 44);
            this.numPwm1.Name = "numPwm1";
            this.numPwm1.Size = new System.Drawing.Size(50, 19);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(731, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 15);
            this.label2.Text = "%";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(902, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 15);
            this.label3.Text = "%";
            // 
            // numInc1
            // 
            this.numInc1.Location = new System.Drawing.Point(850, 44);
            this.numInc1.Name = "numInc1";
            this.numInc1.Size = new System.Drawing.Size(50, 19);
            // 
            // buttInc1
            // 
            this.buttInc1.Enabled = false;
            this.buttInc1.Location = new System.Drawing.Point(751, 42);
            this.buttInc1.Name = "buttInc1";
            this.buttInc1.Size = new System.Drawing.Size(95, 23);
            this.buttInc1.Text = "Increase PWM";
            this.buttInc1.Click += new System.EventHandler(this.buttInc1_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(1073, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 15);
            this.label4.Text = "%";
            // 
            // numDec1
            // 
            this.numDec1.Location = new System.Drawing.Point(1021, 44);
            this.numDec1.Name = "numDec1";
            this.numDec1.Size = new System.Drawing.Size(50, 19);
            // 
            // buttDec1
            // 
            this.buttDec1.Enabled = false;
            this.buttDec1.Location = new System.Drawing.Point(922, 42);
            this.buttDec1.Name = "buttDec1";
            this.buttDec1.Size = new System.Drawing.Size(95, 23);
            this.buttDec1.Text = "Decrease PWM";
            this.buttDec1.Click += new System.EventHandler(this.buttDec1_Click);
            // 
            // buttRev1
            // 
            this.buttRev1.Enabled = false;
            this.buttRev1.Location = new System.Drawing.Point(1093, 42);
            this.buttRev1.Name = "buttRev1";
            this.buttRev1.Size = new System.Drawing.Size(65, 23);
            this.buttRev1.Text = "Reverse";
            this.buttRev1.Click += new System.EventHandler(this.buttRev1_Click);
            // 
            // buttStp1
            // 
            this.buttStp1.Enabled = false;
            this.buttStp1.Location = new System.Drawing.Point(1162, 42);
            this.buttStp1.Name = "buttStp1";
            this.buttStp1.Size = new System.Drawing.Size(55, 23);
            this.buttStp1.Text = "Stop";
            this.buttStp1.Click += new System.EventHandler(this.buttStp1_Click);
            // 
            // buttStp0
            // 
            this.buttStp0.Enabled = false;
            this.buttStp0.Location = new System.Drawing.Point(1162, 12);
            this.buttStp0.Name = "buttStp0";
            this.buttStp0.Size = new System.Drawing.Size(55, 23);
            this.buttStp0.Text = "Stop";
            this.buttStp0.Click += new System.EventHandler(this.buttStp0_Click);
            // 
            // buttRev0
            // 
            this.buttRev0.Enabled = false;
            this.buttRev0.Location = new System.Drawing.Point(1093, 12);
            this.buttRev0.Name = "buttRev0";
            this.buttRev0.Size = new System.Drawing.Size(65, 23);
            this.buttRev0.Text = "Reverse";
            this.buttRev0.Click += new System.EventHandler(this.buttRev0_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(1073, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 15);
            this.label5.Text = "%";
            // 
            // numDec0
            // 
            this.numDec0.Location = new System.Drawing.Point(1021, 14);
            this.numDec0.Name = "numDec0";
            this.numDec0.Size = new System.Drawing.Size(50, 19);
            // 
            // buttDec0
            // 
            this.buttDec0.Enabled = false;
            this.buttDec0.Location = new System.Drawing.Point(922, 12);
            this.buttDec0.Name = "buttDec0";
            this.buttDec0.Size = new System.Drawing.Size(95, 23);
            this.buttDec0.Text = "Decrease PWM";
            this.buttDec0.Click += new System.EventHandler(this.buttDec0_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(902, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 15);
            this.label6.Text = "%";
            // 
            // numInc0
            // 
            this.numInc0.Location = new System.Drawing.Point(850, 14);
            this.numInc0.Name = "numInc0";
            this.numInc0.Size = new System.Drawing.Size(50, 19);
            // 
            // buttInc0
            // 
            this.buttInc0.Enabled = false;
            this.buttInc0.Location = new System.Drawing.Point(751, 12);
            this.buttInc0.Name = "buttInc0";
            this.buttInc0.Size = new System.Drawing.Size(95, 23);
            this.buttInc0.Text = "Increase PWM";
            this.buttInc0.Click += new System.EventHandler(this.buttInc0_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(731, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 15);
            this.label7.Text = "%";
            // 
            // numPwm0
            // 
            this.numPwm0.Location = new System.Drawing.Point(679, 14);
            this.numPwm0.Name = "numPwm0";
            this.numPwm0.Size = new System.Drawing.Size(50, 19);
            // 
            // buttSet0
            // 
            this.buttSet0.Enabled = false;
            this.buttSet0.Location = new System.Drawing.Point(585, 12);
            this.buttSet0.Name = "buttSet0";
            this.buttSet0.Size = new System.Drawing.Size(90, 23);
            this.buttSet0.Text = "Set PWM to";
            this.buttSet0.Click += new System.EventHandler(this.buttSet0_Click);
            // 
            // devPam0
            // 
            this.devPam0.Location = new System.Drawing.Point(521, 14);
            this.devPam0.Name = "devPam0";
            this.devPam0.Size = new System.Drawing.Size(60, 19);
            // 
            // devRpm0
            // 
            this.devRpm0.Location = new System.Drawing.Point(447, 14);
            this.devRpm0.Name = "devRpm0";
            this.devRpm0.Size = new System.Drawing.Size(70, 19);
            // 
            // devPwm0
            // 
            this.devPwm0.Location = new System.Drawing.Point(383, 14);
            this.devPwm0.Name = "devPwm0";
            this.devPwm0.Size = new System.Drawing.Size(60, 19);
            // 
            // buttUnl0
            // 
            this.buttUnl0.Enabled = false;
            this.buttUnl0.Location = new System.Drawing.Point(319, 12);
            this.buttUnl0.Name = "buttUnl0";
            this.buttUnl0.Size = new System.Drawing.Size(60, 23);
            this.buttUnl0.Text = "Unlink";
            this.buttUnl0.Click += new System.EventHandler(this.buttUnl0_Click);
            // 
            // devAdr0
            // 
            this.devAdr0.Location = new System.Drawing.Point(156, 14);
            this.devAdr0.Name = "devAdr0";
            this.devAdr0.Size = new System.Drawing.Size(100, 19);
            // 
            // buttLnk0
            // 
            this.buttLnk0.Location = new System.Drawing.Point(260, 12);
            this.buttLnk0.Name = "buttLnk0";
            this.buttLnk0.Size = new System.Drawing.Size(55, 23);
            this.buttLnk0.Text = "Link";
            this.buttLnk0.Click += new System.EventHandler(this.buttLnk0_Click);
            // 
            // devNam0
            // 
            this.devNam0.Location = new System.Drawing.Point(72, 14);
            this.devNam0.Name = "devNam0";
            this.devNam0.Size = new System.Drawing.Size(80, 19);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 15);
            this.label8.Text = "Device 0";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // buttStp2
            // 
            this.buttStp2.Enabled = false;
            this.buttStp2.Location = new System.Drawing.Point(1162, 72);
            this.buttStp2.Name = "buttStp2";
            this.buttStp2.Size = new System.Drawing.Size(55, 23);
            this.buttStp2.Text = "Stop";
            this.buttStp2.Click += new System.EventHandler(this.buttStp2_Click);
            // 
            // buttRev2
            // 
            this.buttRev2.Enabled = false;
            this.buttRev2.Location = new System.Drawing.Point(1093, 72);
            this.buttRev2.Name = "buttRev2";
            this.buttRev2.Size = new System.Drawing.Size(65, 23);
            this.buttRev2.Text = "Reverse";
            this.buttRev2.Click += new System.EventHandler(this.buttRev2_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(1073, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 15);
            this.label9.Text = "%";
            // 
            // numDec2
            // 
            this.numDec2.Location = new System.Drawing.Point(1021, 74);
            this.numDec2.Name = "numDec2";
            this.numDec2.Size = new System.Drawing.Size(50, 19);
            // 
            // buttDec2
            // 
            this.buttDec2.Enabled = false;
            this.buttDec2.Location = new System.Drawing.Point(922, 72);
            this.buttDec2.Name = "buttDec2";
            this.buttDec2.Size = new System.Drawing.Size(95, 23);
            this.buttDec2.Text = "Decrease PWM";
            this.buttDec2.Click += new System.EventHandler(this.buttDec2_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(902, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(18, 15);
            this.label10.Text = "%";
            // 
            // numInc2
            // 
            this.numInc2.Location = new System.Drawing.Point(850, 74);
            this.numInc2.Name = "numInc2";
            this.numInc2.Size = new System.Drawing.Size(50, 19);
            // 
            // buttInc2
            // 
            this.buttInc2.Enabled = false;
            this.buttInc2.Location = new System.Drawing.Point(751, 72);
            this.buttInc2.Name = "buttInc2";
            this.buttInc2.Size = new System.Drawing.Size(95, 23);
            this.buttInc2.Text = "Increase PWM";
            this.buttInc2.Click += new System.EventHandler(this.buttInc2_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(731, 76);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 15);
            this.label11.Text = "%";
            // 
            // numPwm2
            // 
            this.numPwm2.Location = new System.Drawing.Point(679, 74);
            this.numPwm2.Name = "numPwm2";
            this.numPwm2.Size = new System.Drawing.Size(50, 19);
            // 
            // buttSet2
            // 
            this.buttSet2.Enabled = false;
            this.buttSet2.Location = new System.Drawing.Point(585, 72);
            this.buttSet2.Name = "buttSet2";
            this.buttSet2.Size = new System.Drawing.Size(90, 23);
            this.buttSet2.Text = "Set PWM to";
            this.buttSet2.Click += new System.EventHandler(this.buttSet2_Click);
            // 
            // devPam2
            // 
            this.devPam2.Location = new System.Drawing.Point(521, 74);
            this.devPam2.Name = "devPam2";
            this.devPam2.Size = new System.Drawing.Size(60, 19);
            // 
            // devRpm2
            // 
            this.devRpm2.Location = new System.Drawing.Point(447, 74);
            this.devRpm2.Name = "devRpm2";
            this.devRpm2.Size = new System.Drawing.Size(70, 19);
            // 
            // devPwm2
            // 
            this.devPwm2.Location = new System.Drawing.Point(383, 74);
            this.devPwm2.Name = "devPwm2";
            this.devPwm2.Size = new System.Drawing.Size(60, 19);
            // 
            // buttUnl2
            // 
            this.buttUnl2.Enabled = false;
            this.buttUnl2.Location = new System.Drawing.Point(319, 72);
            this.buttUnl2.Name = "buttUnl2";
            this.buttUnl2.Size = new System.Drawing.Size(60, 23);
            this.buttUnl2.Text = "Unlink";
            this.buttUnl2.Click += new System.EventHandler(this.buttUnl2_Click);
            // 
            // devAdr2
            // 
            this.devAdr2.Location = new System.Drawing.Point(156, 74);
            this.devAdr2.Name = "devAdr2";
            this.devAdr2.Size = new System.Drawing.Size(100, 19);
            // 
            // buttLnk2
            // 
            this.buttLnk2.Location = new System.Drawing.Point(260, 72);
            this.buttLnk2.Name = "buttLnk2";
            this.buttLnk2.Size = new System.Drawing.Size(55, 23);
            this.buttLnk2.Text = "Link";
            this.buttLnk2.Click += new System.EventHandler(this.buttLnk2_Click);
            // 
            // devNam2
            // 
            this.devNam2.Location = new System.Drawing.Point(72, 74);
            this.devNam2.Name = "devNam2";
            this.devNam2.Size = new System.Drawing.Size(80, 19);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(12, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 15);
            this.label12.Text = "Device 2";
            // 
            // buttStp3
            // 
            this.buttStp3.Enabled = false;
            this.buttStp3.Location = new System.Drawing.Point(1162, 102);
            this.buttStp3.Name = "buttStp3";
            this.buttStp3.Size = new System.Drawing.Size(55, 23);
            this.buttStp3.Text = "Stop";
            this.buttStp3.Click += new System.EventHandler(this.buttStp3_Click);
            // 
            // buttRev3
            // 
            this.buttRev3.Enabled = false;
            this.buttRev3.Location = new System.Drawing.Point(1093, 102);
            this.buttRev3.Name = "buttRev3";
            this.buttRev3.Size = new System.Drawing.Size(65, 23);
            this.buttRev3.Text = "Reverse";
            this.buttRev3.Click += new System.EventHandler(this.buttRev3_Click);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(1073, 106);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 15);
            this.label13.Text = "%";
            // 
            // numDec3
            // 
            this.numDec3.Location = new System.Drawing.Point(1021, 104);
            this.numDec3.Name = "numDec3";
            this.numDec3.Size = new System.Drawing.Size(50, 19);
            // 
            // buttDec3
            // 
            this.buttDec3.Enabled = false;
            this.buttDec3.Location = new System.Drawing.Point(922, 102);
            this.buttDec3.Name = "buttDec3";
            this.buttDec3.Size = new System.Drawing.Size(95, 23);
            this.buttDec3.Text = "Decrease PWM";
            this.buttDec3.Click += new System.EventHandler(this.buttDec3_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(902, 106);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(18, 15);
            this.label14.Text = "%";
            // 
            // numInc3
            // 
            this.numInc3.Location = new System.Drawing.Point(850, 104);
            this.numInc3.Name = "numInc3";
            this.numInc3.Size = new System.Drawing.Size(50, 19);
            // 
            // buttInc3
            // 
            this.buttInc3.Enabled = false;
            this.buttInc3.Location = new System.Drawing.Point(751, 102);
            this.buttInc3.Name = "buttInc3";
            this.buttInc3.Size = new System.Drawing.Size(95, 23);
            this.buttInc3.Text = "Increase PWM";
            this.buttInc3.Click += new System.EventHandler(this.buttInc3_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(731, 106);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(18, 15);
            this.label15.Text = "%";
            // 
            // numPwm3
            // 
            this.numPwm3.Location = new System.Drawing.Point(679, 104);
            this.numPwm3.Name = "numPwm3";
            this.numPwm3.Size = new System.Drawing.Size(50, 19);
            // 
            // buttSet3
            // 
            this.buttSet3.Enabled = false;
            this.buttSet3.Location = new System.Drawing.Point(585, 102);
            this.buttSet3.Name = "buttSet3";
            this.buttSet3.Size = new System.Drawing.Size(90, 23);
            this.buttSet3.Text = "Set PWM to";
            this.buttSet3.Click += new System.EventHandler(this.buttSet3_Click);
            // 
            // devPam3
            // 
            this.devPam3.Location = new System.Drawing.Point(521, 104);
            this.devPam3.Name = "devPam3";
            this.devPam3.Size = new System.Drawing.Size(60, 19);
            // 
            // devRpm3
            // 
            this.devRpm3.Location = new System.Drawing.Point(447, 104);
            this.devRpm3.Name = "devRpm3";
            this.devRpm3.Size = new System.Drawing.Size(70, 19);
            // 
            // devPwm3
            // 
            this.devPwm3.Location = new System.Drawing.Point(383, 104);
            this.devPwm3.Name = "devPwm3";
            this.devPwm3.Size = new System.Drawing.Size(60, 19);
            // 
            // buttUnl3
            // 
            this.buttUnl3.Enabled = false;
            this.buttUnl3.Location = new System.Drawing.Point(319, 102);
            this.buttUnl3.Name = "buttUnl3";
            this.buttUnl3.Size = new System.Drawing.Size(60, 23);
            this.buttUnl3.Text = "Unlink";
            this.buttUnl3.Click += new System.EventHandler(this.buttUnl3_Click);
            // 
            // devAdr3
            // 
            this.devAdr3.Location = new System.Drawing.Point(156, 104);
            this.devAdr3.Name = "devAdr3";
            this.devAdr3.Size = new System.Drawing.Size(100, 19);
            // 
            // buttLnk3
            // 
            this.buttLnk3.Location = new System.Drawing.Point(260, 102);
            this.buttLnk3.Name = "buttLnk3";
            this.buttLnk3.Size = new System.Drawing.Size(55, 23);
            this.buttLnk3.Text = "Link";
            this.buttLnk3.Click += new System.EventHandler(this.buttLnk3_Click);
            // 
            // devNam3
            // 
            this.devNam3.Location = new System.Drawing.Point(72, 104);
            this.devNam3.Name = "devNam3";
            this.devNam3.Size = new System.Drawing.Size(80, 19);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(12, 106);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 15);
            this.label16.Text = "Device 3";
            // 
            // buttStp4
            // 
            this.buttStp4.Enabled = false;
            this.buttStp4.Location = new System.Drawing.Point(1162, 132);
            this.buttStp4.Name = "buttStp4";
            this.buttStp4.Size = new System.Drawing.Size(55, 23);
            this.buttStp4.Text = "Stop";
            this.buttStp4.Click += new System.EventHandler(this.buttStp4_Click);
            // 
            // buttRev4
            // 
            this.buttRev4.Enabled = false;
            this.buttRev4.Location = new System.Drawing.Point(1093, 132);
            this.buttRev4.Name = "buttRev4";
            this.buttRev4.Size = new System.Drawing.Size(65, 23);
            this.buttRev4.Text = "Reverse";
            this.buttRev4.Click += new System.EventHandler(this.buttRev4_Click);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(1073, 136);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(18, 15);
            this.label17.Text = "%";
            // 
            // numDec4
            // 
            this.numDec4.Location = new System.Drawing.Point(1021, 134);
            this.numDec4.Name = "numDec4";
            this.numDec4.Size = new System.Drawing.Size(50, 19);
            // 
            // buttDec4
            // 
            this.buttDec4.Enabled = false;
            this.buttDec4.Location = new System.Drawing.Point(922, 132);
            this.buttDec4.Name = "buttDec4";
            this.buttDec4.Size = new System.Drawing.Size(95, 23);
            this.buttDec4.Text = "Decrease PWM";
            this.buttDec4.Click += new System.EventHandler(this.buttDec4_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(902, 136);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(18, 15);
            this.label18.Text = "%";
            // 
            // numInc4
            // 
            this.numInc4.Location = new System.Drawing.Point(850, 134);
            this.numInc4.Name = "numInc4";
            this.numInc4.Size = new System.Drawing.Size(50, 19);
            // 
            // buttInc4
            // 
            this.buttInc4.Enabled = false;
            this.buttInc4.Location = new System.Drawing.Point(751, 132);
            this.buttInc4.Name = "buttInc4";
            this.buttInc4.Size = new System.Drawing.Size(95, 23);
            this.buttInc4.Text = "Increase PWM";
            this.buttInc4.Click += new System.EventHandler(this.buttInc4_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(731, 136);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(18, 15);
            this.label19.Text = "%";
            // 
            // numPwm4
            // 
            this.numPwm4.Location = new System.Drawing.Point(679, 134);
            this.numPwm4.Name = "numPwm4";
            this.numPwm4.Size = new System.Drawing.Size(50, 19);
            // 
            // buttSet4
            // 
            this.buttSet4.Enabled = false;
            this.buttSet4.Location = new System.Drawing.Point(585, 132);
            this.buttSet4.Name = "buttSet4";
            this.buttSet4.Size = new System.Drawing.Size(90, 23);
            this.buttSet4.Text = "Set PWM to";
            this.buttSet4.Click += new System.EventHandler(this.buttSet4_Click);
            // 
            // devPam4
            // 
            this.devPam4.Location = new System.Drawing.Point(521, 134);
            this.devPam4.Name = "devPam4";
            this.devPam4.Size = new System.Drawing.Size(60, 19);
            // 
            // devRpm4
            // 
            this.devRpm4.Location = new System.Drawing.Point(447, 134);
            this.devRpm4.Name = "devRpm4";
            this.devRpm4.Size = new System.Drawing.Size(70, 19);
            // 
            // devPwm4
            // 
            this.devPwm4.Location = new System.Drawing.Point(383, 134);
            this.devPwm4.Name = "devPwm4";
            this.devPwm4.Size = new System.Drawing.Size(60, 19);
            // 
            // buttUnl4
            // 
            this.buttUnl4.Enabled = false;
            this.buttUnl4.Location = new System.Drawing.Point(319, 132);
            this.buttUnl4.Name = "buttUnl4";
            this.buttUnl4.Size = new System.Drawing.Size(60, 23);
            this.buttUnl4.Text = "Unlink";
            this.buttUnl4.Click += new System.EventHandler(this.buttUnl4_Click);
            // 
            // devAdr4
            // 
            this.devAdr4.Location = new System.Drawing.Point(156, 134);
            this.devAdr4.Name = "devAdr4";
            this.devAdr4.Size = new System.Drawing.Size(100, 19);
            // 
            // buttLnk4
            // 
            this.buttLnk4.Location = new System.Drawing.Point(260, 132);
            this.buttLnk4.Name = "buttLnk4";
            this.buttLnk4.Size = new System.Drawing.Size(55, 23);
            this.buttLnk4.Text = "Link";
            this.buttLnk4.Click += new System.EventHandler(this.buttLnk4_Click);
            // 
            // devNam4
            // 
            this.devNam4.Location = new System.Drawing.Point(72, 134);
            this.devNam4.Name = "devNam4";
            this.devNam4.Size = new System.Drawing.Size(80, 19);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(12, 136);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 15);
            this.label20.Text = "Device 4";
            // 
            // buttStp5
            // 
            this.buttStp5.Enabled = false;
            this.buttStp5.Location = new System.Drawing.Point(1162, 162);
            this.buttStp5.Name = "buttStp5";
            this.buttStp5.Size = new System.Drawing.Size(55, 23);
            this.buttStp5.Text = "Stop";
            this.buttStp5.Click += new System.EventHandler(this.buttStp5_Click);
            // 
            // buttRev5
            // 
            this.buttRev5.Enabled = false;
            this.buttRev5.Location = new System.Drawing.Point(1093, 162);
            this.buttRev5.Name = "buttRev5";
            this.buttRev5.Size = new System.Drawing.Size(65, 23);
            this.buttRev5.Text = "Reverse";
            this.buttRev5.Click += new System.EventHandler(this.buttRev5_Click);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(1073, 166);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(18, 15);
            this.label21.Text = "%";
            // 
            // numDec5
            // 
            this.numDec5.Location = new System.Drawing.Point(1021, 164);
            this.numDec5.Name = "numDec5";
            this.numDec5.Size = new System.Drawing.Size(50, 19);
            // 
            // buttDec5
            // 
            this.buttDec5.Enabled = false;
            this.buttDec5.Location = new System.Drawing.Point(922, 162);
            this.buttDec5.Name = "buttDec5";
            this.buttDec5.Size = new System.Drawing.Size(95, 23);
            this.buttDec5.Text = "Decrease PWM";
            this.buttDec5.Click += new System.EventHandler(this.buttDec5_Click);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(902, 166);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(18, 15);
            this.label22.Text = "%";
            // 
            // numInc5
            // 
            this.numInc5.Location = new System.Drawing.Point(850, 164);
            this.numInc5.Name = "numInc5";
            this.numInc5.Size = new System.Drawing.Size(50, 19);
            // 
            // buttInc5
            // 
            this.buttInc5.Enabled = false;
            this.buttInc5.Location = new System.Drawing.Point(751, 162);
            this.buttInc5.Name = "buttInc5";
            this.buttInc5.Size = new System.Drawing.Size(95, 23);
            this.buttInc5.Text = "Increase PWM";
            this.buttInc5.Click += new System.EventHandler(this.buttInc5_Click);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(731, 166);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(18, 15);
            this.label23.Text = "%";
            // 
            // numPwm5
            // 
            this.numPwm5.Location = new System.Drawing.Point(679, 164);
            this.numPwm5.Name = "numPwm5";
            this.numPwm5.Size = new System.Drawing.Size(50, 19);
            // 
            // buttSet5
            // 
            this.buttSet5.Enabled = false;
            this.buttSet5.Location = new System.Drawing.Point(585, 162);
            this.buttSet5.Name = "buttSet5";
            this.buttSet5.Size = new System.Drawing.Size(90, 23);
            this.buttSet5.Text = "Set PWM to";
            this.buttSet5.Click += new System.EventHandler(this.buttSet5_Click);
            // 
            // devPam5
            // 
            this.devPam5.Location = new System.Drawing.Point(521, 164);
            this.devPam5.Name = "devPam5";
            this.devPam5.Size = new System.Drawing.Size(60, 19);
            // 
            // devRpm5
            // 
            this.devRpm5.Location = new System.Drawing.Point(447, 164);
            this.devRpm5.Name = "devRpm5";
            this.devRpm5.Size = new System.Drawing.Size(70, 19);
            // 
            // devPwm5
            // 
            this.devPwm5.Location = new System.Drawing.Point(383, 164);
            this.devPwm5.Name = "devPwm5";
            this.devPwm5.Size = new System.Drawing.Size(60, 19);
            // 
            // buttUnl5
            // 
            this.buttUnl5.Enabled = false;
            this.buttUnl5.Location = new System.Drawing.Point(319, 162);
            this.buttUnl5.Name = "buttUnl5";
            this.buttUnl5.Size = new System.Drawing.Size(60, 23);
            this.buttUnl5.Text = "Unlink";
            this.buttUnl5.Click += new System.EventHandler(this.buttUnl5_Click);
            // 
            // devAdr5
            // 
            this.devAdr5.Location = new System.Drawing.Point(156, 164);
            this.devAdr5.Name = "devAdr5";
            this.devAdr5.Size = new System.Drawing.Size(100, 19);
            // 
            // buttLnk5
            // 
            this.buttLnk5.Location = new System.Drawing.Point(260, 162);
            this.buttLnk5.Name = "buttLnk5";
            this.buttLnk5.Size = new System.Drawing.Size(55, 23);
            this.buttLnk5.Text = "Link";
            this.buttLnk5.Click += new System.EventHandler(this.buttLnk5_Click);
            // 
            // devNam5
            // 
            this.devNam5.Location = new System.Drawing.Point(72, 164);
            this.devNam5.Name = "devNam5";
            this.devNam5.Size = new System.Drawing.Size(80, 19);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(12, 166);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 15);
            this.label24.Text = "Device 5";
            // 
            // buttStp6
            // 
            this.buttStp6.Enabled = false;
            this.buttStp6.Location = new System.Drawing.Point(1162, 192);
            this.buttStp6.Name = "buttStp6";
            this.buttStp6.Size = new System.Drawing.Size(55, 23);
            this.buttStp6.Text = "Stop";
            this.buttStp6.Click += new System.EventHandler(this.buttStp6_Click);
            // 
            // buttRev6
            // 
            this.buttRev6.Enabled = false;
            this.buttRev6.Location = new System.Drawing.Point(1093, 192);
            this.buttRev6.Name = "buttRev6";
            this.buttRev6.Size = new System.Drawing.Size(65, 23);
            this.buttRev6.Text = "Reverse";
            this.buttRev6.Click += new System.EventHandler(this.buttRev6_Click);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(1073, 196);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(18, 15);
            this.label25.Text = "%";
            // 
            // numDec6
            // 
            this.numDec6.Location = new System.Drawing.Point(1021, 194);
            this.numDec6.Name = "numDec6";
            this.numDec6.Size = new System.Drawing.Size(50, 19);
            // 
            // buttDec6
            // 
            this.buttDec6.Enabled = false;
            this.buttDec6.Location = new System.Drawing.Point(922, 192);
            this.buttDec6.Name = "buttDec6";
            this.buttDec6.Size = new System.Drawing.Size(95, 23);
            this.buttDec6.Text = "Decrease PWM";
            this.buttDec6.Click += new System.EventHandler(this.buttDec6_Click);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(902, 196);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(18, 15);
            this.label26.Text = "%";
            // 
            // numInc6
            // 
            this.numInc6.Location = new System.Drawing.Point(850, 194);
            this.numInc6.Name = "numInc6";
            this.numInc6.Size = new System.Drawing.Size(50, 19);
            // 
            // buttInc6
            // 
            this.buttInc6.Enabled = false;
            this.buttInc6.Location = new System.Drawing.Point(751, 192);
            this.buttInc6.Name = "buttInc6";
            this.buttInc6.Size = new System.Drawing.Size(95, 23);
            this.buttInc6.Text = "Increase PWM";
            this.buttInc6.Click += new System.EventHandler(this.buttInc6_Click);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(731, 196);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(18, 15);
            this.label27.Text = "%";
            // 
            // numPwm6
            // 
            this.numPwm6.Location = new System.Drawing.Point(679, 194);
            this.numPwm6.Name = "numPwm6";
            this.numPwm6.Size = new System.Drawing.Size(50, 19);
            // 
            // buttSet6
            // 
            this.buttSet6.Enabled = false;
            this.buttSet6.Location = new System.Drawing.Point(585, 192);
            this.buttSet6.Name = "buttSet6";
            this.buttSet6.Size = new System.Drawing.Size(90, 23);
            this.buttSet6.Text = "Set PWM to";
            this.buttSet6.Click += new System.EventHandler(this.buttSet6_Click);
            // 
            // devPam6
            // 
            this.devPam6.Location = new System.Drawing.Point(521, 194);
            this.devPam6.Name = "devPam6";
            this.devPam6.Size = new System.Drawing.Size(60, 19);
            // 
            // devRpm6
            // 
            this.devRpm6.Location = new System.Drawing.Point(447, 194);
            this.devRpm6.Name = "devRpm6";
            this.devRpm6.Size = new System.Drawing.Size(70, 19);
            // 
            // devPwm6
            // 
            this.devPwm6.Location = new System.Drawing.Point(383, 194);
            this.devPwm6.Name = "devPwm6";
            this.devPwm6.Size = new System.Drawing.Size(60, 19);
            // 
            // buttUnl6
            // 
            this.buttUnl6.Enabled = false;
            this.buttUnl6.Location = new System.Drawing.Point(319, 192);
            this.buttUnl6.Name = "buttUnl6";
            this.buttUnl6.Size = new System.Drawing.Size(60, 23);
            this.buttUnl6.Text = "Unlink";
            this.buttUnl6.Click += new System.EventHandler(this.buttUnl6_Click);
            // 
            // devAdr6
            // 
            this.devAdr6.Location = new System.Drawing.Point(156, 194);
            this.devAdr6.Name = "devAdr6";
            this.devAdr6.Size = new System.Drawing.Size(100, 19);
            // 
            // buttLnk6
            // 
            this.buttLnk6.Location = new System.Drawing.Point(260, 192);
            this.buttLnk6.Name = "buttLnk6";
            this.buttLnk6.Size = new System.Drawing.Size(55, 23);
            this.buttLnk6.Text = "Link";
            this.buttLnk6.Click += new System.EventHandler(this.buttLnk6_Click);
            // 
            // devNam6
            // 
            this.devNam6.Location = new System.Drawing.Point(72, 194);
            this.devNam6.Name = "devNam6";
            this.devNam6.Size = new System.Drawing.Size(80, 19);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(12, 196);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(58, 15);
            this.label28.Text = "Device 6";
            // 
            // buttStp7
            // 
            this.buttStp7.Enabled = false;
            this.buttStp7.Location = new System.Drawing.Point(1162, 222);
            this.buttStp7.Name = "buttStp7";
            this.buttStp7.Size = new System.Drawing.Size(55, 23);
            this.buttStp7.Text = "Stop";
            this.buttStp7.Click += new System.EventHandler(this.buttStp7_Click);
            // 
            // buttRev7
            // 
            this.buttRev7.Enabled = false;
            this.buttRev7.Location = new System.Drawing.Point(1093, 222);
            this.buttRev7.Name = "buttRev7";
            this.buttRev7.Size = new System.Drawing.Size(65, 23);
            this.buttRev7.Text = "Reverse";
            this.buttRev7.Click += new System.EventHandler(this.buttRev7_Click);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(1073, 226);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(18, 15);
            this.label29.Text = "%";
            // 
            // numDec7
            // 
            this.numDec7.Location = new System.Drawing.Point(1021, 224);
            this.numDec7.Name = "numDec7";
            this.numDec7.Size = new System.Drawing.Size(50, 19);
            // 
            // buttDec7
            // 
            this.buttDec7.Enabled = false;
            this.buttDec7.Location = new System.Drawing.Point(922, 222);
            this.buttDec7.Name = "buttDec7";
            this.buttDec7.Size = new System.Drawing.Size(95, 23);
            this.buttDec7.Text = "Decrease PWM";
            this.buttDec7.Click += new System.EventHandler(this.buttDec7_Click);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(902, 226);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(18, 15);
            this.label30.Text = "%";
            // 
            // numInc7
            // 
            this.numInc7.Location = new System.Drawing.Point(850, 224);
            this.numInc7.Name = "numInc7";
            this.numInc7.Size = new System.Drawing.Size(50, 19);
            // 
            // buttInc7
            // 
            this.buttInc7.Enabled = false;
            this.buttInc7.Location = new System.Drawing.Point(751, 222);
            this.buttInc7.Name = "buttInc7";
            this.buttInc7.Size = new System.Drawing.Size(95, 23);
            this.buttInc7.Text = "Increase PWM";
            this.buttInc7.Click += new System.EventHandler(this.buttInc7_Click);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(731, 226);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(18, 15);
            this.label31.Text = "%";
            // 
            // numPwm7
            // 
            this.numPwm7.Location = new System.Drawing.Point(679, 224);
            this.numPwm7.Name = "numPwm7";
            this.numPwm7.Size = new System.Drawing.Size(50, 19);
            // 
            // buttSet7
            // 
            this.buttSet7.Enabled = false;
            this.buttSet7.Location = new System.Drawing.Point(585, 222);
            this.buttSet7.Name = "buttSet7";
            this.buttSet7.Size = new System.Drawing.Size(90, 23);
            this.buttSet7.Text = "Set PWM to";
            this.buttSet7.Click += new System.EventHandler(this.buttSet7_Click);
            // 
            // devPam7
            // 
            this.devPam7.Location = new System.Drawing.Point(521, 224);
            this.devPam7.Name = "devPam7";
            this.devPam7.Size = new System.Drawing.Size(60, 19);
            // 
            // devRpm7
            // 
            this.devRpm7.Location = new System.Drawing.Point(447, 224);
            this.devRpm7.Name = "devRpm7";
            this.devRpm7.Size = new System.Drawing.Size(70, 19);
            // 
            // devPwm7
            // 
            this.devPwm7.Location = new System.Drawing.Point(383, 224);
            this.devPwm7.Name = "devPwm7";
            this.devPwm7.Size = new System.Drawing.Size(60, 19);
            // 
            // buttUnl7
            // 
            this.buttUnl7.Enabled = false;
            this.buttUnl7.Location = new System.Drawing.Point(319, 222);
            this.buttUnl7.Name = "buttUnl7";
            this.buttUnl7.Size = new System.Drawing.Size(60, 23);
            this.buttUnl7.Text = "Unlink";
            this.buttUnl7.Click += new System.EventHandler(this.buttUnl7_Click);
            // 
            // devAdr7
            // 
            this.devAdr7.Location = new System.Drawing.Point(156, 224);
            this.devAdr7.Name = "devAdr7";
            this.devAdr7.Size = new System.Drawing.Size(100, 19);
            // 
            // buttLnk7
            // 
            this.buttLnk7.Location = new System.Drawing.Point(260, 222);
            this.buttLnk7.Name = "buttLnk7";
            this.buttLnk7.Size = new System.Drawing.Size(55, 23);
            this.buttLnk7.Text = "Link";
            this.buttLnk7.Click += new System.EventHandler(this.buttLnk7_Click);
            // 
            // devNam7
            // 
            this.devNam7.Location = new System.Drawing.Point(72, 224);
            this.devNam7.Name = "devNam7";
            this.devNam7.Size = new System.Drawing.Size(80, 19);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(12, 226);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(58, 15);
            this.label32.Text = "Device 7";
            // 
            // buttStp8
            // 
            this.buttStp8.Enabled = false;
            this.buttStp8.Location = new System.Drawing.Point(1162, 252);
            this.buttStp8.Name = "buttStp8";
            this.buttStp8.Size = new System.Drawing.Size(55, 23);
            this.buttStp8.Text = "Stop";
            this.buttStp8.Click += new System.EventHandler(this.buttStp8_Click);
            // 
            // buttRev8
            // 
            this.buttRev8.Enabled = false;
            this.buttRev8.Location = new System.Drawing.Point(1093, 252);
            this.buttRev8.Name = "buttRev8";
            this.buttRev8.Size = new System.Drawing.Size(65, 23);
            this.buttRev8.Text = "Reverse";
            this.buttRev8.Click += new System.EventHandler(this.buttRev8_Click);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(1073, 256);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(18, 15);
            this.label33.Text = "%";
            // 
            // numDec8
            // 
            this.numDec8.Location = new System.Drawing.Point(1021, 254);
            this.numDec8.Name = "numDec8";
            this.numDec8.Size = new System.Drawing.Size(50, 19);
            // 
            // buttDec8
            // 
            this.buttDec8.Enabled = false;
            this.buttDec8.Location = new System.Drawing.Point(922, 252);
            this.buttDec8.Name = "buttDec8";
            this.buttDec8.Size = new System.Drawing.Size(95, 23);
            this.buttDec8.Text = "Decrease PWM";
            this.buttDec8.Click += new System.EventHandler(this.buttDec8_Click);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(902, 256);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(18, 15);
            this.label34.Text = "%";
            // 
            // numInc8
            // 
            this.numInc8.Location = new System.Drawing.Point(850, 254);
            this.numInc8.Name = "numInc8";
            this.numInc8.Size = new System.Drawing.Size(50, 19);
            // 
            // buttInc8
            // 
            this.buttInc8.Enabled = false;
            this.buttInc8.Location = new System.Drawing.Point(751, 252);
            this.buttInc8.Name = "buttInc8";
            this.buttInc8.Size = new System.Drawing.Size(95, 23);
            this.buttInc8.Text = "Increase PWM";
            this.buttInc8.Click += new System.EventHandler(this.buttInc8_Click);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(731, 256);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(18, 15);
            this.label35.Text = "%";
            // 
            // numPwm8
            // 
            this.numPwm8.Location = new System.Drawing.Point(679, 254);
            this.numPwm8.Name = "numPwm8";
            this.numPwm8.Size = new System.Drawing.Size(50, 19);
            // 
            // buttSet8
            // 
            this.buttSet8.Enabled = false;
            this.buttSet8.Location = new System.Drawing.Point(585, 252);
            this.buttSet8.Name = "buttSet8";
            this.buttSet8.Size = new System.Drawing.Size(90, 23);
            this.buttSet8.Text = "Set PWM to";
            this.buttSet8.Click += new System.EventHandler(this.buttSet8_Click);
            // 
            // devPam8
            // 
            this.devPam8.Location = new System.Drawing.Point(521, 254);
            this.devPam8.Name = "devPam8";
            this.devPam8.Size = new System.Drawing.Size(60, 19);
            // 
            // devRpm8
            // 
            this.devRpm8.Location = new System.Drawing.Point(447, 254);
            this.devRpm8.Name = "devRpm8";
            this.devRpm8.Size = new System.Drawing.Size(70, 19);
            // 
            // devPwm8
            // 
            this.devPwm8.Location = new System.Drawing.Point(383, 254);
            this.devPwm8.Name = "devPwm8";
            this.devPwm8.Size = new System.Drawing.Size(60, 19);
            // 
            // buttUnl8
            // 
            this.buttUnl8.Enabled = false;
            this.buttUnl8.Location = new System.Drawing.Point(319, 252);
            this.buttUnl8.Name = "buttUnl8";
            this.buttUnl8.Size = new System.Drawing.Size(60, 23);
            this.buttUnl8.Text = "Unlink";
            this.buttUnl8.Click += new System.EventHandler(this.buttUnl8_Click);
            // 
            // devAdr8
            // 
            this.devAdr8.Location = new System.Drawing.Point(156, 254);
            this.devAdr8.Name = "devAdr8";
            this.devAdr8.Size = new System.Drawing.Size(100, 19);
            // 
            // buttLnk8
            // 
            this.buttLnk8.Location = new System.Drawing.Point(260, 252);
            this.buttLnk8.Name = "buttLnk8";
            this.buttLnk8.Size = new System.Drawing.Size(55, 23);
            this.buttLnk8.Text = "Link";
            this.buttLnk8.Click += new System.EventHandler(this.buttLnk8_Click);
            // 
            // devNam8
            // 
            this.devNam8.Location = new System.Drawing.Point(72, 254);
            this.devNam8.Name = "devNam8";
            this.devNam8.Size = new System.Drawing.Size(80, 19);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(12, 256);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(58, 15);
            this.label36.Text = "Device 8";
            // 
            // buttStp9
            // 
            this.buttStp9.Enabled = false;
            this.buttStp9.Location = new System.Drawing.Point(1162, 282);
            this.buttStp9.Name = "buttStp9";
            this.buttStp9.Size = new System.Drawing.Size(55, 23);
            this.buttStp9.Text = "Stop";
            this.buttStp9.Click += new System.EventHandler(this.buttStp9_Click);
            // 
            // buttRev9
            // 
            this.buttRev9.Enabled = false;
            this.buttRev9.Location = new System.Drawing.Point(1093, 282);
            this.buttRev9.Name = "buttRev9";
            this.buttRev9.Size = new System.Drawing.Size(65, 23);
            this.buttRev9.Text = "Reverse";
            this.buttRev9.Click += new System.EventHandler(this.buttRev9_Click);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(1073, 286);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(18, 15);
            this.label37.Text = "%";
            // 
            // numDec9
            // 
            this.numDec9.Location = new System.Drawing.Point(1021, 284);
            this.numDec9.Name = "numDec9";
            this.numDec9.Size = new System.Drawing.Size(50, 19);
            // 
            // buttDec9
            // 
            this.buttDec9.Enabled = false;
            this.buttDec9.Location = new System.Drawing.Point(922, 282);
            this.buttDec9.Name = "buttDec9";
            this.buttDec9.Size = new System.Drawing.Size(95, 23);
            this.buttDec9.Text = "Decrease PWM";
            this.buttDec9.Click += new System.EventHandler(this.buttDec9_Click);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(902, 286);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(18, 15);
            this.label38.Text = "%";
            // 
            // numInc9
            // 
            this.numInc9.Location = new System.Drawing.Point(850, 284);
            this.numInc9.Name = "numInc9";
            this.numInc9.Size = new System.Drawing.Size(50, 19);
            // 
            // buttInc9
            // 
            this.buttInc9.Enabled = false;
            this.buttInc9.Location = new System.Drawing.Point(751, 282);
            this.buttInc9.Name = "buttInc9";
            this.buttInc9.Size = new System.Drawing.Size(95, 23);
            this.buttInc9.Text = "Increase PWM";
            this.buttInc9.Click += new System.EventHandler(this.buttInc9_Click);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(731, 286);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(18, 15);
            this.label39.Text = "%";
            // 
            // numPwm9
            // 
            this.numPwm9.Location = new System.Drawing.Point(679, 284);
            this.numPwm9.Name = "numPwm9";
            this.numPwm9.Size = new System.Drawing.Size(50, 19);
            // 
            // buttSet9
            // 
            this.buttSet9.Enabled = false;
            this.buttSet9.Location = new System.Drawing.Point(585, 282);
            this.buttSet9.Name = "buttSet9";
            this.buttSet9.Size = new System.Drawing.Size(90, 23);
            this.buttSet9.Text = "Set PWM to";
            this.buttSet9.Click += new System.EventHandler(this.buttSet9_Click);
            // 
            // devPam9
            // 
            this.devPam9.Location = new System.Drawing.Point(521, 284);
            this.devPam9.Name = "devPam9";
            this.devPam9.Size = new System.Drawing.Size(60, 19);
            // 
            // devRpm9
            // 
            this.devRpm9.Location = new System.Drawing.Point(447, 284);
            this.devRpm9.Name = "devRpm9";
            this.devRpm9.Size = new System.Drawing.Size(70, 19);
            // 
            // devPwm9
            // 
            this.devPwm9.Location = new System.Drawing.Point(383, 284);
            this.devPwm9.Name = "devPwm9";
            this.devPwm9.Size = new System.Drawing.Size(60, 19);
            // 
            // buttUnl9
            // 
            this.buttUnl9.Enabled = false;
            this.buttUnl9.Location = new System.Drawing.Point(319, 282);
            this.buttUnl9.Name = "buttUnl9";
            this.buttUnl9.Size = new System.Drawing.Size(60, 23);
            this.buttUnl9.Text = "Unlink";
            this.buttUnl9.Click += new System.EventHandler(this.buttUnl9_Click);
            // 
            // devAdr9
            // 
            this.devAdr9.Location = new System.Drawing.Point(156, 284);
            this.devAdr9.Name = "devAdr9";
            this.devAdr9.Size = new System.Drawing.Size(100, 19);
            // 
            // buttLnk9
            // 
            this.buttLnk9.Location = new System.Drawing.Point(260, 282);
            this.buttLnk9.Name = "buttLnk9";
            this.buttLnk9.Size = new System.Drawing.Size(55, 23);
            this.buttLnk9.Text = "Link";
            this.buttLnk9.Click += new System.EventHandler(this.buttLnk9_Click);
            // 
            // devNam9
            // 
            this.devNam9.Location = new System.Drawing.Point(72, 284);
            this.devNam9.Name = "devNam9";
            this.devNam9.Size = new System.Drawing.Size(80, 19);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(12, 286);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(58, 15);
            this.label40.Text = "Device 9";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(1117, 312);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 40);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 315);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 23);
            this.button1.Text = "Stop All";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(108, 315);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 23);
            this.button2.Text = "Unlink All";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tmWatch0
            // 
            this.tmWatch0.Interval = 10000;
            this.tmWatch0.Tick += new System.EventHandler(this.tmWatch0_Tick);
            // 
            // tmWatch1
            // 
            this.tmWatch1.Interval = 10000;
            this.tmWatch1.Tick += new System.EventHandler(this.tmWatch1_Tick);
            // 
            // tmWatch2
            // 
            this.tmWatch2.Interval = 10000;
            this.tmWatch2.Tick += new System.EventHandler(this.tmWatch2_Tick);
            // 
            // tmWatch3
            // 
            this.tmWatch3.Interval = 10000;
            this.tmWatch3.Tick += new System.EventHandler(this.tmWatch3_Tick);
            // 
            // tmWatch4
            // 
            this.tmWatch4.Interval = 10000;
            this.tmWatch4.Tick += new System.EventHandler(this.tmWatch4_Tick);
            // 
            // tmWatch5
            // 
            this.tmWatch5.Interval = 10000;
            this.tmWatch5.Tick += new System.EventHandler(this.tmWatch5_Tick);
            // 
            // tmWatch6
            // 
            this.tmWatch6.Interval = 10000;
            this.tmWatch6.Tick += new System.EventHandler(this.tmWatch6_Tick);
            // 
            // tmWatch7
            // 
            this.tmWatch7.Interval = 10000;
            this.tmWatch7.Tick += new System.EventHandler(this.tmWatch7_Tick);
            // 
            // tmWatch8
            // 
            this.tmWatch8.Interval = 10000;
            this.tmWatch8.Tick += new System.EventHandler(this.tmWatch8_Tick);
            // 
            // tmWatch9
            // 
            this.tmWatch9.Interval = 10000;
            this.tmWatch9.Tick += new System.EventHandler(this.tmWatch9_Tick);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1229, 364);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.devNam9);
            this.Controls.Add(this.buttLnk9);
            this.Controls.Add(this.devAdr9);
            this.Controls.Add(this.buttUnl9);
            this.Controls.Add(this.devPwm9);
            this.Controls.Add(this.devRpm9);
            this.Controls.Add(this.devPam9);
            this.Controls.Add(this.buttSet9);
            this.Controls.Add(this.numPwm9);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.buttInc9);
            this.Controls.Add(this.numInc9);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.buttDec9);
            this.Controls.Add(this.numDec9);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.buttRev9);
            this.Controls.Add(this.buttStp9);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.devNam8);
            this.Controls.Add(this.buttLnk8);
            this.Controls.Add(this.devAdr8);
            this.Controls.Add(this.buttUnl8);
            this.Controls.Add(this.devPwm8);
            this.Controls.Add(this.devRpm8);
            this.Controls.Add(this.devPam8);
            this.Controls.Add(this.buttSet8);
            this.Controls.Add(this.numPwm8);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.buttInc8);
            this.Controls.Add(this.numInc8);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.buttDec8);
            this.Controls.Add(this.numDec8);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.buttRev8);
            this.Controls.Add(this.buttStp8);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.devNam7);
            this.Controls.Add(this.buttLnk7);
            this.Controls.Add(this.devAdr7);
            this.Controls.Add(this.buttUnl7);
            this.Controls.Add(this.devPwm7);
            this.Controls.Add(this.devRpm7);
            this.Controls.Add(this.devPam7);
            this.Controls.Add(this.buttSet7);
            this.Controls.Add(this.numPwm7);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.buttInc7);
            this.Controls.Add(this.numInc7);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.buttDec7);
            this.Controls.Add(this.numDec7);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.buttRev7);
            this.Controls.Add(this.buttStp7);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.devNam6);
            this.Controls.Add(this.buttLnk6);
            this.Controls.Add(this.devAdr6);
            this.Controls.Add(this.buttUnl6);
            this.Controls.Add(this.devPwm6);
            this.Controls.Add(this.devRpm6);
            this.Controls.Add(this.devPam6);
            this.Controls.Add(this.buttSet6);
            this.Controls.Add(this.numPwm6);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.buttInc6);
            this.Controls.Add(this.numInc6);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.buttDec6);
            this.Controls.Add(this.numDec6);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.buttRev6);
            this.Controls.Add(this.buttStp6);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.devNam5);
            this.Controls.Add(this.buttLnk5);
            this.Controls.Add(this.devAdr5);
            this.Controls.Add(this.buttUnl5);
            this.Controls.Add(this.devPwm5);
            this.Controls.Add(this.devRpm5);
            this.Controls.Add(this.devPam5);
            this.Controls.Add(this.buttSet5);
            this.Controls.Add(this.numPwm5);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.buttInc5);
            this.Controls.Add(this.numInc5);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.buttDec5);
            this.Controls.Add(this.numDec5);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.buttRev5);
            this.Controls.Add(this.buttStp5);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.devNam4);
            this.Controls.Add(this.buttLnk4);
            this.Controls.Add(this.devAdr4);
            this.Controls.Add(this.buttUnl4);
            this.Controls.Add(this.devPwm4);
            this.Controls.Add(this.devRpm4);
            this.Controls.Add(this.devPam4);
            this.Controls.Add(this.buttSet4);
            this.Controls.Add(this.numPwm4);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.buttInc4);
            this.Controls.Add(this.numInc4);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.buttDec4);
            this.Controls.Add(this.numDec4);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.buttRev4);
            this.Controls.Add(this.buttStp4);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.devNam3);
            this.Controls.Add(this.buttLnk3);
            this.Controls.Add(this.devAdr3);
            this.Controls.Add(this.buttUnl3);
            this.Controls.Add(this.devPwm3);
            this.Controls.Add(this.devRpm3);
            this.Controls.Add(this.devPam3);
            this.Controls.Add(this.buttSet3);
            this.Controls.Add(this.numPwm3);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.buttInc3);
            this.Controls.Add(this.numInc3);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.buttDec3);
            this.Controls.Add(this.numDec3);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.buttRev3);
            this.Controls.Add(this.buttStp3);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.devNam2);
            this.Controls.Add(this.buttLnk2);
            this.Controls.Add(this.devAdr2);
            this.Controls.Add(this.buttUnl2);
            this.Controls.Add(this.devPwm2);
            this.Controls.Add(this.devRpm2);
            this.Controls.Add(this.devPam2);
            this.Controls.Add(this.buttSet2);
            this.Controls.Add(this.numPwm2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.buttInc2);
            this.Controls.Add(this.numInc2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.buttDec2);
            this.Controls.Add(this.numDec2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.buttRev2);
            this.Controls.Add(this.buttStp2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.devNam0);
            this.Controls.Add(this.buttLnk0);
            this.Controls.Add(this.devAdr0);
            this.Controls.Add(this.buttUnl0);
            this.Controls.Add(this.devPwm0);
            this.Controls.Add(this.devRpm0);
            this.Controls.Add(this.devPam0);
            this.Controls.Add(this.buttSet0);
            this.Controls.Add(this.numPwm0);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buttInc0);
            this.Controls.Add(this.numInc0);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttDec0);
            this.Controls.Add(this.numDec0);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttRev0);
            this.Controls.Add(this.buttStp0);
            this.Controls.Add(this.buttStp1);
            this.Controls.Add(this.buttRev1);
            this.Controls.Add(this.buttDec1);
            this.Controls.Add(this.numDec1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttInc1);
            this.Controls.Add(this.numInc1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numPwm1);
            this.Controls.Add(this.buttSet1);
            this.Controls.Add(this.devPam1);
            this.Controls.Add(this.devRpm1);
            this.Controls.Add(this.devPwm1);
            this.Controls.Add(this.buttUnl1);
            this.Controls.Add(this.devAdr1);
            this.Controls.Add(this.buttLnk1);
            this.Controls.Add(this.devNam1);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "WS10MS01A";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPwm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDec9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numInc9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPwm9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

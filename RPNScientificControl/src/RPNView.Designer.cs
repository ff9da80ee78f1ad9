namespace RPNScientificControl
{
	partial class RPNView
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelDisplay = new System.Windows.Forms.Panel();
			this.labelDisplay = new System.Windows.Forms.Label();
			this.labelStatus = new System.Windows.Forms.Label();
			this.labelEntry = new System.Windows.Forms.Label();
			this.labelExponent = new System.Windows.Forms.Label();
			this.labelT = new System.Windows.Forms.Label();
			this.labelZ = new System.Windows.Forms.Label();
			this.labelY = new System.Windows.Forms.Label();
			this.labelX = new System.Windows.Forms.Label();
			this.buttonFIX = new System.Windows.Forms.Button();
			this.buttonSCI = new System.Windows.Forms.Button();
			this.buttonENG = new System.Windows.Forms.Button();
			this.buttonGEN = new System.Windows.Forms.Button();
			this.buttonCUR = new System.Windows.Forms.Button();
			this.buttonSettings = new System.Windows.Forms.Button();
			this.buttonSQRT = new System.Windows.Forms.Button();
			this.buttonX2 = new System.Windows.Forms.Button();
			this.button10X = new System.Windows.Forms.Button();
			this.buttonLOG = new System.Windows.Forms.Button();
			this.buttonLN = new System.Windows.Forms.Button();
			this.buttonInverse = new System.Windows.Forms.Button();
			this.buttonARC = new System.Windows.Forms.Button();
			this.buttonSIN = new System.Windows.Forms.Button();
			this.buttonCOS = new System.Windows.Forms.Button();
			this.buttonTAN = new System.Windows.Forms.Button();
			this.buttonex = new System.Windows.Forms.Button();
			this.buttonYX = new System.Windows.Forms.Button();
			this.buttonRadDegree = new System.Windows.Forms.Button();
			this.buttonRegDown = new System.Windows.Forms.Button();
			this.buttonXYInterchange = new System.Windows.Forms.Button();
			this.buttonSTO = new System.Windows.Forms.Button();
			this.buttonRCL = new System.Windows.Forms.Button();
			this.buttonPi = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.buttonCLX = new System.Windows.Forms.Button();
			this.buttonBack = new System.Windows.Forms.Button();
			this.buttonDivide = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.buttonEEX = new System.Windows.Forms.Button();
			this.buttonCHS = new System.Windows.Forms.Button();
			this.buttonTimes = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.buttonLastX = new System.Windows.Forms.Button();
			this.buttonPercent = new System.Windows.Forms.Button();
			this.buttonMinus = new System.Windows.Forms.Button();
			this.buttonCopy = new System.Windows.Forms.Button();
			this.button0 = new System.Windows.Forms.Button();
			this.buttonDecimal = new System.Windows.Forms.Button();
			this.buttonEnter = new System.Windows.Forms.Button();
			this.buttonClearAll = new System.Windows.Forms.Button();
			this.buttonPlus = new System.Windows.Forms.Button();
			this.buttonZoomIn = new System.Windows.Forms.Button();
			this.buttonZoomOut = new System.Windows.Forms.Button();
			this.buttonCopyTape = new System.Windows.Forms.Button();
			this.buttonClearTape = new System.Windows.Forms.Button();
			this.textBoxTape = new System.Windows.Forms.TextBox();
			this.panelDisplay.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelDisplay
			// 
			this.panelDisplay.BackColor = System.Drawing.Color.Honeydew;
			this.panelDisplay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelDisplay.Controls.Add(this.labelDisplay);
			this.panelDisplay.Controls.Add(this.labelStatus);
			this.panelDisplay.Controls.Add(this.labelEntry);
			this.panelDisplay.Controls.Add(this.labelExponent);
			this.panelDisplay.Controls.Add(this.labelT);
			this.panelDisplay.Controls.Add(this.labelZ);
			this.panelDisplay.Controls.Add(this.labelY);
			this.panelDisplay.Controls.Add(this.labelX);
			this.panelDisplay.Location = new System.Drawing.Point(6, 6);
			this.panelDisplay.Name = "panelDisplay";
			this.panelDisplay.Size = new System.Drawing.Size(440, 104);
			this.panelDisplay.TabIndex = 0;
			// 
			// labelDisplay
			// 
			this.labelDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDisplay.Location = new System.Drawing.Point(6, 6);
			this.labelDisplay.Name = "labelDisplay";
			this.labelDisplay.Size = new System.Drawing.Size(250, 36);
			this.labelDisplay.Text = "0";
			this.labelDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelStatus
			// 
			this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelStatus.Location = new System.Drawing.Point(262, 4);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(170, 18);
			this.labelStatus.Text = "RAD GEN:5";
			this.labelStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelEntry
			// 
			this.labelEntry.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelEntry.Location = new System.Drawing.Point(6, 64);
			this.labelEntry.Name = "labelEntry";
			this.labelEntry.Size = new System.Drawing.Size(190, 30);
			this.labelEntry.Text = "";
			this.labelEntry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelExponent
			// 
			this.labelExponent.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelExponent.Location = new System.Drawing.Point(196, 64);
			this.labelExponent.Name = "labelExponent";
			this.labelExponent.Size = new System.Drawing.Size(60, 30);
			this.labelExponent.Text = "";
			this.labelExponent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelT
			// 
			this.labelT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelT.Location = new System.Drawing.Point(262, 24);
			this.labelT.Name = "labelT";
			this.labelT.Size = new System.Drawing.Size(170, 18);
			this.labelT.Text = "0";
			this.labelT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelZ
			// 
			this.labelZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelZ.Location = new System.Drawing.Point(262, 42);
			this.labelZ.Name = "labelZ";
			this.labelZ.Size = new System.Drawing.Size(170, 18);
			this.labelZ.Text = "0";
			this.labelZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelY
			// 
			this.labelY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelY.Location = new System.Drawing.Point(262, 60);
			this.labelY.Name = "labelY";
			this.labelY.Size = new System.Drawing.Size(170, 18);
			this.labelY.Text = "0";
			this.labelY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelX
			// 
			this.labelX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelX.Location = new System.Drawing.Point(262, 78);
			this.labelX.Name = "labelX";
			this.labelX.Size = new System.Drawing.Size(170, 18);
			this.labelX.Text = "0";
			this.labelX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// buttonFIX
			// 
			this.buttonFIX.Location = new System.Drawing.Point(6, 116);
			this.buttonFIX.Name = "buttonFIX";
			this.buttonFIX.Size = new System.Drawing.Size(50, 48);
			this.buttonFIX.TabIndex = 1;
			this.buttonFIX.Text = "FIX";
			this.buttonFIX.UseVisualStyleBackColor = true;
			this.buttonFIX.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonSCI
			// 
			this.buttonSCI.Location = new System.Drawing.Point(60, 116);
			this.buttonSCI.Name = "buttonSCI";
			this.buttonSCI.Size = new System.Drawing.Size(50, 48);
			this.buttonSCI.TabIndex = 2;
			this.buttonSCI.Text = "SCI";
			this.buttonSCI.UseVisualStyleBackColor = true;
			this.buttonSCI.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonENG
			// 
			this.buttonENG.Location = new System.Drawing.Point(114, 116);
			this.buttonENG.Name = "buttonENG";
			this.buttonENG.Size = new System.Drawing.Size(50, 48);
			this.buttonENG.TabIndex = 3;
			this.buttonENG.Text = "ENG";
			this.buttonENG.UseVisualStyleBackColor = true;
			this.buttonENG.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonGEN
			// 
			this.buttonGEN.Location = new System.Drawing.Point(168, 116);
			this.buttonGEN.Name = "buttonGEN";
			this.buttonGEN.Size = new System.Drawing.Size(50, 48);
			this.buttonGEN.TabIndex = 4;
			this.buttonGEN.Text = "GEN";
			this.buttonGEN.UseVisualStyleBackColor = true;
			this.buttonGEN.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonCUR
			// 
			this.buttonCUR.Location = new System.Drawing.Point(222, 116);
			this.buttonCUR.Name = "buttonCUR";
			this.buttonCUR.Size = new System.Drawing.Size(50, 48);
			this.buttonCUR.TabIndex = 5;
			this.buttonCUR.Text = "CUR";
			this.buttonCUR.UseVisualStyleBackColor = true;
			this.buttonCUR.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonSettings
			// 
			this.buttonSettings.Image = global::RPNScientificControl.Properties.Resources.settings1;
			this.buttonSettings.Location = new System.Drawing.Point(276, 116);
			this.buttonSettings.Name = "buttonSettings";
			this.buttonSettings.Size = new System.Drawing.Size(50, 48);
			this.buttonSettings.TabIndex = 6;
			this.buttonSettings.Text = "Settings";
			this.buttonSettings.UseVisualStyleBackColor = true;
			this.buttonSettings.Click += new System.EventHandler(this.ButtonSettings_Click);
			// 
			// buttonSQRT
			// 
			this.buttonSQRT.Location = new System.Drawing.Point(6, 168);
			this.buttonSQRT.Name = "buttonSQRT";
			this.buttonSQRT.Size = new System.Drawing.Size(50, 48);
			this.buttonSQRT.TabIndex = 7;
			this.buttonSQRT.Text = "√x";
			this.buttonSQRT.UseVisualStyleBackColor = true;
			this.buttonSQRT.Click += new System.EventHandler(this.OneFunction_Click);
			// 
			// buttonX2
			// 
			this.buttonX2.Location = new System.Drawing.Point(60, 168);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.Size = new System.Drawing.Size(50, 48);
			this.buttonX2.TabIndex = 8;
			this.buttonX2.Text = "x²";
			this.buttonX2.UseVisualStyleBackColor = true;
			this.buttonX2.Click += new System.EventHandler(this.OneFunction_Click);
			// 
			// button10X
			// 
			this.button10X.Location = new System.Drawing.Point(114, 168);
			this.button10X.Name = "button10X";
			this.button10X.Size = new System.Drawing.Size(50, 48);
			this.button10X.TabIndex = 9;
			this.button10X.Text = "10ˣ";
			this.button10X.UseVisualStyleBackColor = true;
			this.button10X.Click += new System.EventHandler(this.OneFunction_Click);
			// 
			// buttonLOG
			// 
			this.buttonLOG.Location = new System.Drawing.Point(168, 168);
			this.buttonLOG.Name = "buttonLOG";
			this.buttonLOG.Size = new System.Drawing.Size(50, 48);
			this.buttonLOG.TabIndex = 10;
			this.buttonLOG.Text = "LOG";
			this.buttonLOG.UseVisualStyleBackColor = true;
			this.buttonLOG.Click += new System.EventHandler(this.OneFunction_Click);
			// 
			// buttonLN
			// 
			this.buttonLN.Location = new System.Drawing.Point(222, 168);
			this.buttonLN.Name = "buttonLN";
			this.buttonLN.Size = new System.Drawing.Size(50, 48);
			this.buttonLN.TabIndex = 11;
			this.buttonLN.Text = "LN";
			this.buttonLN.UseVisualStyleBackColor = true;
			this.buttonLN.Click += new System.EventHandler(this.OneFunction_Click);
			// 
			// buttonInverse
			// 
			this.buttonInverse.Location = new System.Drawing.Point(276, 168);
			this.buttonInverse.Name = "buttonInverse";
			this.buttonInverse.Size = new System.Drawing.Size(50, 48);
			this.buttonInverse.TabIndex = 12;
			this.buttonInverse.Text = "1/x";
			this.buttonInverse.UseVisualStyleBackColor = true;
			this.buttonInverse.Click += new System.EventHandler(this.OneFunction_Click);
			// 
			// buttonARC
			// 
			this.buttonARC.Location = new System.Drawing.Point(6, 220);
			this.buttonARC.Name = "buttonARC";
			this.buttonARC.Size = new System.Drawing.Size(50, 48);
			this.buttonARC.TabIndex = 13;
			this.buttonARC.Text = "ARC";
			this.buttonARC.UseVisualStyleBackColor = true;
			this.buttonARC.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonSIN
			// 
			this.buttonSIN.Location = new System.Drawing.Point(60, 220);
			this.buttonSIN.Name = "buttonSIN";
			this.buttonSIN.Size = new System.Drawing.Size(50, 48);
			this.buttonSIN.TabIndex = 14;
			this.buttonSIN.Text = "SIN";
			this.buttonSIN.UseVisualStyleBackColor = true;
			this.buttonSIN.Click += new System.EventHandler(this.OneFunction_Click);
			// 
			// buttonCOS
			// 
			this.buttonCOS.Location = new System.Drawing.Point(114, 220);
			this.buttonCOS.Name = "buttonCOS";
			this.buttonCOS.Size = new System.Drawing.Size(50, 48);
			this.buttonCOS.TabIndex = 15;
			this.buttonCOS.Text = "COS";
			this.buttonCOS.UseVisualStyleBackColor = true;
			this.buttonCOS.Click += new System.EventHandler(this.OneFunction_Click);
			// 
			// buttonTAN
			// 
			this.buttonTAN.Location = new System.Drawing.Point(168, 220);
			this.buttonTAN.Name = "buttonTAN";
			this.buttonTAN.Size = new System.Drawing.Size(50, 48);
			this.buttonTAN.TabIndex = 16;
			this.buttonTAN.Text = "TAN";
			this.buttonTAN.UseVisualStyleBackColor = true;
			this.buttonTAN.Click += new System.EventHandler(this.OneFunction_Click);
			// 
			// buttonex
			// 
			this.buttonex.Location = new System.Drawing.Point(222, 220);
			this.buttonex.Name = "buttonex";
			this.buttonex.Size = new System.Drawing.Size(50, 48);
			this.buttonex.TabIndex = 17;
			this.buttonex.Text = "eˣ";
			this.buttonex.UseVisualStyleBackColor = true;
			this.buttonex.Click += new System.EventHandler(this.OneFunction_Click);
			// 
			// buttonYX
			// 
			this.buttonYX.Location = new System.Drawing.Point(276, 220);
			this.buttonYX.Name = "buttonYX";
			this.buttonYX.Size = new System.Drawing.Size(50, 48);
			this.buttonYX.TabIndex = 18;
			this.buttonYX.Text = "yˣ";
			this.buttonYX.UseVisualStyleBackColor = true;
			this.buttonYX.Click += new System.EventHandler(this.TwoFunction_Click);
			// 
			// buttonRadDegree
			// 
			this.buttonRadDegree.Location = new System.Drawing.Point(6, 272);
			this.buttonRadDegree.Name = "buttonRadDegree";
			this.buttonRadDegree.Size = new System.Drawing.Size(50, 48);
			this.buttonRadDegree.TabIndex = 19;
			this.buttonRadDegree.Text = "DEG";
			this.buttonRadDegree.UseVisualStyleBackColor = true;
			this.buttonRadDegree.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonRegDown
			// 
			this.buttonRegDown.Location = new System.Drawing.Point(60, 272);
			this.buttonRegDown.Name = "buttonRegDown";
			this.buttonRegDown.Size = new System.Drawing.Size(50, 48);
			this.buttonRegDown.TabIndex = 20;
			this.buttonRegDown.Text = "R↓";
			this.buttonRegDown.UseVisualStyleBackColor = true;
			this.buttonRegDown.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonXYInterchange
			// 
			this.buttonXYInterchange.Location = new System.Drawing.Point(114, 272);
			this.buttonXYInterchange.Name = "buttonXYInterchange";
			this.buttonXYInterchange.Size = new System.Drawing.Size(50, 48);
			this.buttonXYInterchange.TabIndex = 21;
			this.buttonXYInterchange.Text = "x⇄y";
			this.buttonXYInterchange.UseVisualStyleBackColor = true;
			this.buttonXYInterchange.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonSTO
			// 
			this.buttonSTO.Location = new System.Drawing.Point(168, 272);
			this.buttonSTO.Name = "buttonSTO";
			this.buttonSTO.Size = new System.Drawing.Size(50, 48);
			this.buttonSTO.TabIndex = 22;
			this.buttonSTO.Text = "STO";
			this.buttonSTO.UseVisualStyleBackColor = true;
			this.buttonSTO.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonRCL
			// 
			this.buttonRCL.Location = new System.Drawing.Point(222, 272);
			this.buttonRCL.Name = "buttonRCL";
			this.buttonRCL.Size = new System.Drawing.Size(50, 48);
			this.buttonRCL.TabIndex = 23;
			this.buttonRCL.Text = "RCL";
			this.buttonRCL.UseVisualStyleBackColor = true;
			this.buttonRCL.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonPi
			// 
			this.buttonPi.Location = new System.Drawing.Point(276, 272);
			this.buttonPi.Name = "buttonPi";
			this.buttonPi.Size = new System.Drawing.Size(50, 48);
			this.buttonPi.TabIndex = 24;
			this.buttonPi.Text = "π";
			this.buttonPi.UseVisualStyleBackColor = true;
			this.buttonPi.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(6, 324);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(50, 48);
			this.button7.TabIndex = 25;
			this.button7.Text = "7";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.Number_Click);
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(60, 324);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(50, 48);
			this.button8.TabIndex = 26;
			this.button8.Text = "8";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new System.EventHandler(this.Number_Click);
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(114, 324);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(50, 48);
			this.button9.TabIndex = 27;
			this.button9.Text = "9";
			this.button9.UseVisualStyleBackColor = true;
			this.button9.Click += new System.EventHandler(this.Number_Click);
			// 
			// buttonCLX
			// 
			this.buttonCLX.Location = new System.Drawing.Point(168, 324);
			this.buttonCLX.Name = "buttonCLX";
			this.buttonCLX.Size = new System.Drawing.Size(50, 48);
			this.buttonCLX.TabIndex = 28;
			this.buttonCLX.Text = "CLX";
			this.buttonCLX.UseVisualStyleBackColor = true;
			this.buttonCLX.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonBack
			// 
			this.buttonBack.Location = new System.Drawing.Point(222, 324);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(50, 48);
			this.buttonBack.TabIndex = 29;
			this.buttonBack.Text = "<<";
			this.buttonBack.UseVisualStyleBackColor = true;
			this.buttonBack.Click += new System.EventHandler(this.ButtonBack_Click);
			// 
			// buttonDivide
			// 
			this.buttonDivide.Location = new System.Drawing.Point(276, 324);
			this.buttonDivide.Name = "buttonDivide";
			this.buttonDivide.Size = new System.Drawing.Size(50, 48);
			this.buttonDivide.TabIndex = 30;
			this.buttonDivide.Text = "÷";
			this.buttonDivide.UseVisualStyleBackColor = true;
			this.buttonDivide.Click += new System.EventHandler(this.TwoFunction_Click);
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(6, 376);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(50, 48);
			this.button4.TabIndex = 31;
			this.button4.Text = "4";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.Number_Click);
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(60, 376);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(50, 48);
			this.button5.TabIndex = 32;
			this.button5.Text = "5";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.Number_Click);
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(114, 376);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(50, 48);
			this.button6.TabIndex = 33;
			this.button6.Text = "6";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.Number_Click);
			// 
			// buttonEEX
			// 
			this.buttonEEX.Location = new System.Drawing.Point(168, 376);
			this.buttonEEX.Name = "buttonEEX";
			this.buttonEEX.Size = new System.Drawing.Size(50, 48);
			this.buttonEEX.TabIndex = 34;
			this.buttonEEX.Text = "EEX";
			this.buttonEEX.UseVisualStyleBackColor = true;
			this.buttonEEX.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonCHS
			// 
			this.buttonCHS.Location = new System.Drawing.Point(222, 376);
			this.buttonCHS.Name = "buttonCHS";
			this.buttonCHS.Size = new System.Drawing.Size(50, 48);
			this.buttonCHS.TabIndex = 35;
			this.buttonCHS.Text = "CHS";
			this.buttonCHS.UseVisualStyleBackColor = true;
			this.buttonCHS.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonTimes
			// 
			this.buttonTimes.Location = new System.Drawing.Point(276, 376);
			this.buttonTimes.Name = "buttonTimes";
			this.buttonTimes.Size = new System.Drawing.Size(50, 48);
			this.buttonTimes.TabIndex = 36;
			this.buttonTimes.Text = "×";
			this.buttonTimes.UseVisualStyleBackColor = true;
			this.buttonTimes.Click += new System.EventHandler(this.TwoFunction_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(6, 428);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(50, 48);
			this.button1.TabIndex = 37;
			this.button1.Text = "1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.Number_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(60, 428);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(50, 48);
			this.button2.TabIndex = 38;
			this.button2.Text = "2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.Number_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(114, 428);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(50, 48);
			this.button3.TabIndex = 39;
			this.button3.Text = "3";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.Number_Click);
			// 
			// buttonLastX
			// 
			this.buttonLastX.Location = new System.Drawing.Point(168, 428);
			this.buttonLastX.Name = "buttonLastX";
			this.buttonLastX.Size = new System.Drawing.Size(50, 48);
			this.buttonLastX.TabIndex = 40;
			this.buttonLastX.Text = "LastX";
			this.buttonLastX.UseVisualStyleBackColor = true;
			this.buttonLastX.Click += new System.EventHandler(this.ButtonLastX_Click);
			// 
			// buttonPercent
			// 
			this.buttonPercent.Location = new System.Drawing.Point(222, 428);
			this.buttonPercent.Name = "buttonPercent";
			this.buttonPercent.Size = new System.Drawing.Size(50, 48);
			this.buttonPercent.TabIndex = 41;
			this.buttonPercent.Text = "%";
			this.buttonPercent.UseVisualStyleBackColor = true;
			this.buttonPercent.Click += new System.EventHandler(this.TwoFunction_Click);
			// 
			// buttonMinus
			// 
			this.buttonMinus.Location = new System.Drawing.Point(276, 428);
			this.buttonMinus.Name = "buttonMinus";
			this.buttonMinus.Size = new System.Drawing.Size(50, 48);
			this.buttonMinus.TabIndex = 42;
			this.buttonMinus.Text = "−";
			this.buttonMinus.UseVisualStyleBackColor = true;
			this.buttonMinus.Click += new System.EventHandler(this.TwoFunction_Click);
			// 
			// buttonCopy
			// 
			this.buttonCopy.Location = new System.Drawing.Point(6, 480);
			this.buttonCopy.Name = "buttonCopy";
			this.buttonCopy.Size = new System.Drawing.Size(50, 48);
			this.buttonCopy.TabIndex = 43;
			this.buttonCopy.Text = "Copy";
			this.buttonCopy.UseVisualStyleBackColor = true;
			this.buttonCopy.Click += new System.EventHandler(this.ButtonCopy_Click);
			// 
			// button0
			// 
			this.button0.Location = new System.Drawing.Point(60, 480);
			this.button0.Name = "button0";
			this.button0.Size = new System.Drawing.Size(50, 48);
			this.button0.TabIndex = 44;
			this.button0.Text = "0";
			this.button0.UseVisualStyleBackColor = true;
			this.button0.Click += new System.EventHandler(this.Number_Click);
			// 
			// buttonDecimal
			// 
			this.buttonDecimal.Location = new System.Drawing.Point(114, 480);
			this.buttonDecimal.Name = "buttonDecimal";
			this.buttonDecimal.Size = new System.Drawing.Size(50, 48);
			this.buttonDecimal.TabIndex = 45;
			this.buttonDecimal.Text = ".";
			this.buttonDecimal.UseVisualStyleBackColor = true;
			this.buttonDecimal.Click += new System.EventHandler(this.ZeroFunction_Click);
			// 
			// buttonEnter
			// 
			this.buttonEnter.Location = new System.Drawing.Point(168, 480);
			this.buttonEnter.Name = "buttonEnter";
			this.buttonEnter.Size = new System.Drawing.Size(50, 48);
			this.buttonEnter.TabIndex = 46;
			this.buttonEnter.Text = "ENTER";
			this.buttonEnter.UseVisualStyleBackColor = true;
			this.buttonEnter.Click += new System.EventHandler(this.ButtonEnter_Click);
			// 
			// buttonClearAll
			// 
			this.buttonClearAll.Location = new System.Drawing.Point(222, 480);
			this.buttonClearAll.Name = "buttonClearAll";
			this.buttonClearAll.Size = new System.Drawing.Size(50, 48);
			this.buttonClearAll.TabIndex = 47;
			this.buttonClearAll.Text = "Clear All";
			this.buttonClearAll.UseVisualStyleBackColor = true;
			this.buttonClearAll.Click += new System.EventHandler(this.ButtonClearAll_Click);
			// 
			// buttonPlus
			// 
			this.buttonPlus.Location = new System.Drawing.Point(276, 480);
			this.buttonPlus.Name = "buttonPlus";
			this.buttonPlus.Size = new System.Drawing.Size(50, 48);
			this.buttonPlus.TabIndex = 48;
			this.buttonPlus.Text = "+";
			this.buttonPlus.UseVisualStyleBackColor = true;
			this.buttonPlus.Click += new System.EventHandler(this.TwoFunction_Click);
			// 
			// buttonZoomIn
			// 
			this.buttonZoomIn.Image = global::RPNScientificControl.Properties.Resources.ZoomIn30;
			this.buttonZoomIn.Location = new System.Drawing.Point(332, 116);
			this.buttonZoomIn.Name = "buttonZoomIn";
			this.buttonZoomIn.Size = new System.Drawing.Size(54, 36);
			this.buttonZoomIn.TabIndex = 49;
			this.buttonZoomIn.Text = "A+";
			this.buttonZoomIn.UseVisualStyleBackColor = true;
			this.buttonZoomIn.Click += new System.EventHandler(this.ButtonZoomIn_Click);
			// 
			// buttonZoomOut
			// 
			this.buttonZoomOut.Image = global::RPNScientificControl.Properties.Resources.ZoomOut30;
			this.buttonZoomOut.Location = new System.Drawing.Point(392, 116);
			this.buttonZoomOut.Name = "buttonZoomOut";
			this.buttonZoomOut.Size = new System.Drawing.Size(54, 36);
			this.buttonZoomOut.TabIndex = 50;
			this.buttonZoomOut.Text = "A−";
			this.buttonZoomOut.UseVisualStyleBackColor = true;
			this.buttonZoomOut.Click += new System.EventHandler(this.ButtonZoomOut_Click);
			// 
			// buttonCopyTape
			// 
			this.buttonCopyTape.Location = new System.Drawing.Point(332, 480);
			this.buttonCopyTape.Name = "buttonCopyTape";
			this.buttonCopyTape.Size = new System.Drawing.Size(54, 48);
			this.buttonCopyTape.TabIndex = 51;
			this.buttonCopyTape.Text = "Copy";
			this.buttonCopyTape.UseVisualStyleBackColor = true;
			this.buttonCopyTape.Click += new System.EventHandler(this.ButtonCopyTape_Click);
			// 
			// buttonClearTape
			// 
			this.buttonClearTape.Location = new System.Drawing.Point(392, 480);
			this.buttonClearTape.Name = "buttonClearTape";
			this.buttonClearTape.Size = new System.Drawing.Size(54, 48);
			this.buttonClearTape.TabIndex = 52;
			this.buttonClearTape.Text = "Clear";
			this.buttonClearTape.UseVisualStyleBackColor = true;
			this.buttonClearTape.Click += new System.EventHandler(this.ButtonClearTape_Click);
			// 
			// textBoxTape
			// 
			this.textBoxTape.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxTape.Location = new System.Drawing.Point(332, 156);
			this.textBoxTape.Multiline = true;
			this.textBoxTape.Name = "textBoxTape";
			this.textBoxTape.ReadOnly = true;
			this.textBoxTape.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxTape.Size = new System.Drawing.Size(114, 320);
			this.textBoxTape.TabIndex = 53;
			// 
			// RPNView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelDisplay);
			this.Controls.Add(this.buttonFIX);
			this.Controls.Add(this.buttonSCI);
			this.Controls.Add(this.buttonENG);
			this.Controls.Add(this.buttonGEN);
			this.Controls.Add(this.buttonCUR);
			this.Controls.Add(this.buttonSettings);
			this.Controls.Add(this.buttonSQRT);
			this.Controls.Add(this.buttonX2);
			this.Controls.Add(this.button10X);
			this.Controls.Add(this.buttonLOG);
			this.Controls.Add(this.buttonLN);
			this.Controls.Add(this.buttonInverse);
			this.Controls.Add(this.buttonARC);
			this.Controls.Add(this.buttonSIN);
			this.Controls.Add(this.buttonCOS);
			this.Controls.Add(this.buttonTAN);
			this.Controls.Add(this.buttonex);
			this.Controls.Add(this.buttonYX);
			this.Controls.Add(this.buttonRadDegree);
			this.Controls.Add(this.buttonRegDown);
			this.Controls.Add(this.buttonXYInterchange);
			this.Controls.Add(this.buttonSTO);
			this.Controls.Add(this.buttonRCL);
			this.Controls.Add(this.buttonPi);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.button8);
			this.Controls.Add(this.button9);
			this.Controls.Add(this.buttonCLX);
			this.Controls.Add(this.buttonBack);
			this.Controls.Add(this.buttonDivide);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.buttonEEX);
			this.Controls.Add(this.buttonCHS);
			this.Controls.Add(this.buttonTimes);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.buttonLastX);
			this.Controls.Add(this.buttonPercent);
			this.Controls.Add(this.buttonMinus);
			this.Controls.Add(this.buttonCopy);
			this.Controls.Add(this.button0);
			this.Controls.Add(this.buttonDecimal);
			this.Controls.Add(this.buttonEnter);
			this.Controls.Add(this.buttonClearAll);
			this.Controls.Add(this.buttonPlus);
			this.Controls.Add(this.buttonZoomIn);
			this.Controls.Add(this.buttonZoomOut);
			this.Controls.Add(this.buttonCopyTape);
			this.Controls.Add(this.buttonClearTape);
			this.Controls.Add(this.textBoxTape);
			this.Name = "RPNView";
			this.Size = new System.Drawing.Size(452, 534);
			this.panelDisplay.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Panel panelDisplay;
		internal System.Windows.Forms.Label labelDisplay;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.Label labelEntry;
		private System.Windows.Forms.Label labelExponent;
		private System.Windows.Forms.Label labelT;
		private System.Windows.Forms.Label labelZ;
		private System.Windows.Forms.Label labelY;
		private System.Windows.Forms.Label labelX;
		private System.Windows.Forms.Button buttonFIX;
		private System.Windows.Forms.Button buttonSCI;
		private System.Windows.Forms.Button buttonENG;
		private System.Windows.Forms.Button buttonGEN;
		private System.Windows.Forms.Button buttonCUR;
		private System.Windows.Forms.Button buttonSettings;
		private System.Windows.Forms.Button buttonSQRT;
		private System.Windows.Forms.Button buttonX2;
		private System.Windows.Forms.Button button10X;
		private System.Windows.Forms.Button buttonLOG;
		private System.Windows.Forms.Button buttonLN;
		private System.Windows.Forms.Button buttonInverse;
		private System.Windows.Forms.Button buttonARC;
		private System.Windows.Forms.Button buttonSIN;
		private System.Windows.Forms.Button buttonCOS;
		private System.Windows.Forms.Button buttonTAN;
		private System.Windows.Forms.Button buttonex;
		private System.Windows.Forms.Button buttonYX;
		internal System.Windows.Forms.Button buttonRadDegree;
		private System.Windows.Forms.Button buttonRegDown;
		private System.Windows.Forms.Button buttonXYInterchange;
		private System.Windows.Forms.Button buttonSTO;
		private System.Windows.Forms.Button buttonRCL;
		private System.Windows.Forms.Button buttonPi;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button buttonCLX;
		private System.Windows.Forms.Button buttonBack;
		private System.Windows.Forms.Button buttonDivide;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button buttonEEX;
		private System.Windows.Forms.Button buttonCHS;
		private System.Windows.Forms.Button buttonTimes;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button buttonLastX;
		private System.Windows.Forms.Button buttonPercent;
		private System.Windows.Forms.Button buttonMinus;
		private System.Windows.Forms.Button buttonCopy;
		private System.Windows.Forms.Button button0;
		private System.Windows.Forms.Button buttonDecimal;
		private System.Windows.Forms.Button buttonEnter;
		private System.Windows.Forms.Button buttonClearAll;
		private System.Windows.Forms.Button buttonPlus;
		private System.Windows.Forms.Button buttonZoomIn;
		private System.Windows.Forms.Button buttonZoomOut;
		private System.Windows.Forms.Button buttonCopyTape;
		private System.Windows.Forms.Button buttonClearTape;
		private System.Windows.Forms.TextBox textBoxTape;
	}
}

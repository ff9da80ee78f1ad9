namespace RPNScientificControl
{
public partial class Settings
{
private System.ComponentModel.IContainer components = null;
//-------------------------------------------------- dispose of the form
protected override void Dispose(bool disposing)
{
  if(disposing && (components != null))
  {
    components.Dispose();
  }
  base.Dispose(disposing);
}

//----------------------------------------- initialize the form controls
private void InitializeComponent()
{
  this.label1 = new System.Windows.Forms.Label();
  this.label2 = new System.Windows.Forms.Label();
  this.textBoxAbout = new System.Windows.Forms.TextBox();
  this.label3 = new System.Windows.Forms.Label();
  this.radioButtonLocal = new System.Windows.Forms.RadioButton();
  this.radioButtonPeriodandComma = new System.Windows.Forms.RadioButton();
  this.radioButtonSpaceandComma = new System.Windows.Forms.RadioButton();
  this.radioButtonCommaandPeriod = new System.Windows.Forms.RadioButton();
  this.labelCurrency = new System.Windows.Forms.Label();
  this.panel1 = new System.Windows.Forms.Panel();
  this.panel2 = new System.Windows.Forms.Panel();
  this.radioButtonCur_Yen = new System.Windows.Forms.RadioButton();
  this.radioButtonCur_Pound = new System.Windows.Forms.RadioButton();
  this.radioButtonCur_Euro = new System.Windows.Forms.RadioButton();
  this.radioButtonCur_Dollar = new System.Windows.Forms.RadioButton();
  this.radioButtonCur_Local = new System.Windows.Forms.RadioButton();
  this.buttonReturn = new System.Windows.Forms.Button();
  this.panel3 = new System.Windows.Forms.Panel();
  
  this.panel2.SuspendLayout();
  this.SuspendLayout();
  // 
  // label1
  // 
  this.label1.AutoSize = true;
  this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, 
    System.Drawing.FontStyle.Regular, 
    System.Drawing.GraphicsUnit.Point,((byte)(0)));
  this.label1.Location = new System.Drawing.Point(21, 9);
  this.label1.Name = "label1";
  this.label1.Size = new System.Drawing.Size(90, 25);
  this.label1.TabIndex = 0;
  this.label1.Text = "Settings";
  // 
  // label2
  // 
  this.label2.AutoSize = true;
  this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, 
    System.Drawing.FontStyle.Regular, 
    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
  this.label2.Location = new System.Drawing.Point(278, 9);
  this.label2.Name = "label2";
  this.label2.Size = new System.Drawing.Size(152, 25);
  this.label2.TabIndex = 1;
  this.label2.Text = "February 2021";
  this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
  // 
  // textBoxAbout
  // 
  this.textBoxAbout.BackColor = System.Drawing.SystemColors.Info;
  this.textBoxAbout.BorderStyle = System.Windows.Forms.BorderStyle.None;
  this.textBoxAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 
    11.25F, System.Drawing.FontStyle.Regular, 
    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
  this.textBoxAbout.Location = new System.Drawing.Point(33, 47);
  this.textBoxAbout.MaximumSize = new System.Drawing.Size(410, 310);
  this.textBoxAbout.MinimumSize = new System.Drawing.Size(410, 210);
  this.textBoxAbout.Multiline = true;
  this.textBoxAbout.Name = "textBoxAbout";
  this.textBoxAbout.ReadOnly = true;
  this.textBoxAbout.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
  this.textBoxAbout.Size = new System.Drawing.Size(410, 310);
  this.textBoxAbout.TabIndex = 2;
  this.textBoxAbout.Text = "fguiii ";
  // 
  // label3
  // 
  this.label3.AutoSize = true;
  this.label3.BackColor = System.Drawing.SystemColors.ControlLight;
  this.label3.Location = new System.Drawing.Point(24, 384);
  this.label3.Name = "label3";
  this.label3.Size = new System.Drawing.Size(192, 13);
  this.label3.TabIndex = 4;
  this.label3.Text = "Number Group and Decimal Separators";
  // 
  // radioButtonLocal
  // 
  this.radioButtonLocal.AutoSize = true;
  this.radioButtonLocal.BackColor = System.Drawing.SystemColors.ControlLight;
  this.radioButtonLocal.Checked = true;
  this.radioButtonLocal.Location = new System.Drawing.Point(29, 407);
  this.radioButtonLocal.Name = "radioButtonLocal";
  this.radioButtonLocal.Size = new System.Drawing.Size(51, 17);
  this.radioButtonLocal.TabIndex = 5;
  this.radioButtonLocal.TabStop = true;
  this.radioButtonLocal.Text = "Local";
  this.radioButtonLocal.UseVisualStyleBackColor = false;
  this.radioButtonLocal.CheckedChanged += new System.EventHandler(
         this.GroupSeperator_CheckChanged);
  // 
  // radioButtonPeriodandComma
  // 
  this.radioButtonPeriodandComma.AutoSize = true;
  this.radioButtonPeriodandComma.BackColor = System.Drawing.SystemColors.ControlLight;
  this.radioButtonPeriodandComma.Location = new System.Drawing.Point(29, 439);
  this.radioButtonPeriodandComma.Name = "radioButtonPeriodandComma";
  this.radioButtonPeriodandComma.Size = new System.Drawing.Size(171, 17);
  this.radioButtonPeriodandComma.TabIndex = 6;
  this.radioButtonPeriodandComma.Text = "Period and Comma (24.345,65)";
  this.radioButtonPeriodandComma.UseVisualStyleBackColor = false;
  this.radioButtonPeriodandComma.CheckedChanged += new System.EventHandler(
         this.GroupSeperator_CheckChanged);
  // 
  // radioButtonSpaceandComma
  // 
  this.radioButtonSpaceandComma.AutoSize = true;
  this.radioButtonSpaceandComma.BackColor = System.Drawing.SystemColors.ControlLight;
  this.radioButtonSpaceandComma.Location = new System.Drawing.Point(29, 471);
  this.radioButtonSpaceandComma.Name = "radioButtonSpaceandComma";
  this.radioButtonSpaceandComma.Size = new System.Drawing.Size(172, 17);
  this.radioButtonSpaceandComma.TabIndex = 7;
  this.radioButtonSpaceandComma.Text = "Space and Comma (24 345,65)";
  this.radioButtonSpaceandComma.UseVisualStyleBackColor = false;
  this.radioButtonSpaceandComma.CheckedChanged += new System.EventHandler(
    this.GroupSeperator_CheckChanged);
  // 
  // radioButtonCommaandPeriod
  // 
  this.radioButtonCommaandPeriod.AutoSize = true;
  this.radioButtonCommaandPeriod.BackColor = System.Drawing.SystemColors.ControlLight;
  this.radioButtonCommaandPeriod.Location = new System.Drawing.Point(29, 503);
  this.radioButtonCommaandPeriod.Name = "radioButtonCommaandPeriod";
  this.radioButtonCommaandPeriod.Size = new System.Drawing.Size(171, 17);
  this.radioButtonCommaandPeriod.TabIndex = 8;
  this.radioButtonCommaandPeriod.Text = "Comma and Period (24,345.65)";
  this.radioButtonCommaandPeriod.UseVisualStyleBackColor = false;
  this.radioButtonCommaandPeriod.CheckedChanged += new
          System.EventHandler(this.GroupSeperator_CheckChanged);
  // 
  // labelCurrency
  // 
  this.labelCurrency.AutoSize = true;
  this.labelCurrency.BackColor = System.Drawing.SystemColors.ControlLight;
  this.labelCurrency.Location = new System.Drawing.Point(349, 384);
  this.labelCurrency.Name = "labelCurrency";
  this.labelCurrency.Size = new System.Drawing.Size(86, 13);
  this.labelCurrency.TabIndex = 11;
  this.labelCurrency.Text = "Currency Symbol";                              
  // 
  // panel1
  // 

  this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
  this.panel1.Location = new System.Drawing.Point(17, 372);
  this.panel1.Name = "panel1";
  this.panel1.Size = new System.Drawing.Size(205, 160);
  this.panel1.TabIndex = 18;

  // 
  // panel2
  // 
  this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
  this.panel2.Controls.Add(this.radioButtonCur_Yen);
  this.panel2.Controls.Add(this.radioButtonCur_Pound);
  this.panel2.Controls.Add(this.radioButtonCur_Euro);
  this.panel2.Controls.Add(this.radioButtonCur_Dollar);
  this.panel2.Controls.Add(this.radioButtonCur_Local);
  this.panel2.Location = new System.Drawing.Point(342, 372);
  this.panel2.Name = "panel2";
  this.panel2.Size = new System.Drawing.Size(100, 160);
  this.panel2.TabIndex = 19;
  // 
  // radioButtonCur_Yen
  // 
  this.radioButtonCur_Yen.AutoSize = true;
  this.radioButtonCur_Yen.Font = new System.Drawing.Font("Microsoft Sans Serif", 
    11.25F, System.Drawing.FontStyle.Regular,
    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
  this.radioButtonCur_Yen.Location = new System.Drawing.Point(14, 123);
  this.radioButtonCur_Yen.Name = "radioButtonCur_Yen";
  this.radioButtonCur_Yen.Size = new System.Drawing.Size(34, 22);
  this.radioButtonCur_Yen.TabIndex = 4;
  this.radioButtonCur_Yen.TabStop = true;
  this.radioButtonCur_Yen.Text = "¥";
  this.radioButtonCur_Yen.UseVisualStyleBackColor = true;
  this.radioButtonCur_Yen.CheckedChanged += new System.EventHandler(
      this.RadioButtonCur_CheckChanged);
  // 
  // radioButtonCur_Pound
  // 
  this.radioButtonCur_Pound.AutoSize = true;
  this.radioButtonCur_Pound.Font = new System.Drawing.Font("Microsoft Sans Serif", 
    11.25F, System.Drawing.FontStyle.Regular, 
    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
  this.radioButtonCur_Pound.Location = new System.Drawing.Point(14, 98);
  this.radioButtonCur_Pound.Name = "radioButtonCur_Pound";
  this.radioButtonCur_Pound.Size = new System.Drawing.Size(34, 22);
  this.radioButtonCur_Pound.TabIndex = 3;
  this.radioButtonCur_Pound.TabStop = true;
  this.radioButtonCur_Pound.Text = "£";
  this.radioButtonCur_Pound.TextAlign = System.Drawing.ContentAlignment.TopLeft;
  this.radioButtonCur_Pound.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
  this.radioButtonCur_Pound.UseVisualStyleBackColor = true;
  this.radioButtonCur_Pound.CheckedChanged += new System.EventHandler(
          this.RadioButtonCur_CheckChanged);
  // 
  // radioButtonCur_Euro
  // 
  this.radioButtonCur_Euro.AutoSize = true;
  this.radioButtonCur_Euro.Font = new System.Drawing.Font("Microsoft Sans Serif", 
    11.25F, System.Drawing.FontStyle.Regular, 
    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
  this.radioButtonCur_Euro.Location = new System.Drawing.Point(14, 73);
  this.radioButtonCur_Euro.Name = "radioButtonCur_Euro";
  this.radioButtonCur_Euro.Size = new System.Drawing.Size(34, 22);
  this.radioButtonCur_Euro.TabIndex = 2;
  this.radioButtonCur_Euro.TabStop = true;
  this.radioButtonCur_Euro.Text = "€";
  this.radioButtonCur_Euro.UseVisualStyleBackColor = true;
  this.radioButtonCur_Euro.CheckedChanged += new System.EventHandler(
         this.RadioButtonCur_CheckChanged);
  // 
  // radioButtonCur_Dollar
  // 
  this.radioButtonCur_Dollar.AutoSize = true;
  this.radioButtonCur_Dollar.Font = new System.Drawing.Font("Microsoft Sans Serif", 
    11.25F, System.Drawing.FontStyle.Regular, 
    System.Drawing.GraphicsUnit.Point, ((byte)(0)));
  this.radioButtonCur_Dollar.Location = new System.Drawing.Point(14, 48);
  this.radioButtonCur_Dollar.Name = "radioButtonCur_Dollar";
  this.radioButtonCur_Dollar.Size = new System.Drawing.Size(34, 22);
  this.radioButtonCur_Dollar.TabIndex = 1;
  this.radioButtonCur_Dollar.TabStop = true;
  this.radioButtonCur_Dollar.Text = "$";
  this.radioButtonCur_Dollar.UseVisualStyleBackColor = true;
  this.radioButtonCur_Dollar.CheckedChanged += new System.EventHandler(
          this.RadioButtonCur_CheckChanged);
  // 
  // radioButtonCur_Local
  // 
  this.radioButtonCur_Local.AutoSize = true;
  this.radioButtonCur_Local.Checked = true;
  this.radioButtonCur_Local.Location = new System.Drawing.Point(14, 28);
  this.radioButtonCur_Local.Name = "radioButtonCur_Local";
  this.radioButtonCur_Local.Size = new System.Drawing.Size(51, 17);
  this.radioButtonCur_Local.TabIndex = 0;
  this.radioButtonCur_Local.TabStop = true;
  this.radioButtonCur_Local.Text = "Local";
  this.radioButtonCur_Local.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
  this.radioButtonCur_Local.UseVisualStyleBackColor = true;
  this.radioButtonCur_Local.CheckedChanged += new System.EventHandler(
          this.RadioButtonCur_CheckChanged);
  // 
  // buttonReturn
  // 
  this.buttonReturn.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
  this.buttonReturn.Location = new System.Drawing.Point(228, 484);
  this.buttonReturn.Name = "buttonReturn";
  this.buttonReturn.Size = new System.Drawing.Size(108, 48);
  this.buttonReturn.TabIndex = 20;
  this.buttonReturn.Text = "Return";
  this.buttonReturn.UseVisualStyleBackColor = false;
  this.buttonReturn.Click += new System.EventHandler(this.ButtonReturn_Click);
  // 
  // panel3
  // 
  this.panel3.BackColor = System.Drawing.SystemColors.Info;
  this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
  this.panel3.Location = new System.Drawing.Point(17, 42);
  this.panel3.Name = "panel3";
  this.panel3.Size = new System.Drawing.Size(425, 324);
  this.panel3.TabIndex = 21;
  // 
  // Settings
  // 
  this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

  this.ClientSize = new System.Drawing.Size(460, 538);
  this.Controls.Add(this.buttonReturn);
  
  this.Controls.Add(this.textBoxAbout);
  this.Controls.Add(this.labelCurrency);
  this.Controls.Add(this.radioButtonCommaandPeriod);
  this.Controls.Add(this.radioButtonSpaceandComma);
  this.Controls.Add(this.radioButtonPeriodandComma);
  this.Controls.Add(this.radioButtonLocal);
  this.Controls.Add(this.label3);
  this.Controls.Add(this.label2);
  this.Controls.Add(this.label1);
  this.Controls.Add(this.panel1);
  this.Controls.Add(this.panel2);
  this.Controls.Add(this.panel3);
  this.Name = "Settings";
  this.Text = "Settings";
  this.panel2.ResumeLayout(false);
  this.panel2.PerformLayout();
  this.ResumeLayout(false);
  this.PerformLayout();
} //-------------------------- end InitializeComponent

private System.Windows.Forms.Label label1;
private System.Windows.Forms.Label label2;
private System.Windows.Forms.TextBox textBoxAbout;
private System.Windows.Forms.Label label3;
private System.Windows.Forms.RadioButton radioButtonLocal;
private System.Windows.Forms.RadioButton radioButtonPeriodandComma;
private System.Windows.Forms.RadioButton radioButtonSpaceandComma;
private System.Windows.Forms.RadioButton radioButtonCommaandPeriod;
private System.Windows.Forms.Label labelCurrency;
private System.Windows.Forms.Panel panel1;
private System.Windows.Forms.Panel panel2;
private System.Windows.Forms.RadioButton radioButtonCur_Yen;
private System.Windows.Forms.RadioButton radioButtonCur_Pound;
private System.Windows.Forms.RadioButton radioButtonCur_Euro;
private System.Windows.Forms.RadioButton radioButtonCur_Dollar;
private System.Windows.Forms.RadioButton radioButtonCur_Local;
private System.Windows.Forms.Button buttonReturn;
private System.Windows.Forms.Panel panel3;
} // end class Settings
} // end namespace
